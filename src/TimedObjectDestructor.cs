/*
 * Destroys its game object timeOut seconds after Awake, optionally detaching the children first so
 * they survive.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TimedObjectDestructor : MonoBehaviour
{

    public float timeOut = 1.0f;

    public bool detachChildren = false;

    public virtual void Awake()
    {
        this.Invoke("DestroyNow", this.timeOut);
    }

    public virtual void DestroyNow()
    {
        if (this.detachChildren)
        {
            // Detached children move to the scene root and are not destroyed with the parent.
            this.transform.DetachChildren();
        }
        UnityEngine.Object.DestroyObject(this.gameObject);
    }

    public virtual void Main()
    {
    }
}
