/*
 * Turns this object toward the target in each LateUpdate, either easing with Slerp or snapping
 * with LookAt, and does nothing without a target. Start freezes rotation on an attached rigidbody,
 * so physics does not add its own turning.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour
{

    public Transform target;

    public float damping = 6.0f;

    public bool smooth = true;

    public virtual void LateUpdate()
    {
        if (this.target)
        {
            if (this.smooth)
            {
                Quaternion rotation = Quaternion.LookRotation(this.target.position - this.transform.position);
                // The factor is frame time times damping: at 6 and 0.02 s, each frame covers 12%
                // of the remaining turn.
                this.transform.rotation = Quaternion.Slerp(this.transform.rotation, rotation, (UnityEngine.Time.deltaTime * this.damping));
            }
            else
            {
                this.transform.LookAt(this.target);
            }
        }
    }

    public virtual void Start()
    {
        if (this.rigidbody)
        {
            this.rigidbody.freezeRotation = true;
        }
    }

    public virtual void Main()
    {
    }
}
