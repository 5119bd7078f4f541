/*
 * Keeps this object at a fixed horizontal distance behind the target and a height offset above it.
 * It eases only its yaw and its height toward the target's values, then looks at the target. The
 * work runs in LateUpdate, after Update has moved the target in the same frame. It does nothing
 * while no target is set.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{

    public Transform target;

    public float distance = 10.0f;

    public float height = 5.0f;

    public float heightDamping = 2.0f;

    public float rotationDamping = 3.0f;

    public virtual void LateUpdate()
    {
        if (!this.target)
        {
            return;
        }
        float wantedRotationAngle = this.target.eulerAngles.y;
        float wantedHeight = this.target.position.y + this.height;
        float currentRotationAngle = this.transform.eulerAngles.y;
        float currentHeight = this.transform.position.y;
        // The lerp factor is damping times frame time: at 3 and 0.02 s, each frame closes 6% of
        // the angle gap, and LerpAngle crosses 0/360 the short way.
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, this.rotationDamping * Time.deltaTime);
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, this.heightDamping * Time.deltaTime);
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
        this.transform.position = this.target.position;
        this.transform.position -= currentRotation*Vector3.forward*this.distance;
        // Only the height is eased; x and z come straight from the offset above, so the horizontal
        // distance stays exact.
        this.transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z) ;
        this.transform.LookAt(this.target);
    }

    public virtual void Main()
    {
    }
}
