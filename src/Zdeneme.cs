/*
 * Rotates the kup object about its own up axis while the pointer drags this object's collider,
 * driven by horizontal mouse motion. OnMouseDown clears the shared tiklandi flag and records the
 * start pointer x and kup's yaw. OnMouseDrag sets the flag, Update rotates while it is set, and
 * OnMouseUp clears it.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Zdeneme : MonoBehaviour
{

    [NonSerialized]
    public static int tiklandi = 0;

    public float ilkx = 0.5f;

    public float tiklailk;

    public float fark;

    public GameObject kup;

    public float kupily;

    public float carpim = 400;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (tiklandi == 1)
        {
            float xfark = -Input.GetAxis("Mouse X");
            Debug.Log(xfark);
            float rotationSpeed = 5;
            // Each frame adds five degrees per unit of mouse x motion, negated so the turn runs
            // against the mouse's x direction.
            kup.transform.rotation = kup.transform.rotation * Quaternion.AngleAxis(xfark * rotationSpeed, Vector3.up);
        }
    }

    public virtual void OnMouseDown()
    {
        tiklandi = 0;
        Vector3 tiklanan = Camera.main.ScreenToViewportPoint(Input.mousePosition);
        this.tiklailk = tiklanan.x;
        this.kupily = kup.transform.localRotation.eulerAngles.y;
    }

    public virtual void OnMouseDrag()
    {
        tiklandi = 1;
    }

    public virtual void OnMouseUp()
    {
        tiklandi = 0;
    }

    public virtual void Main()
    {
    }

    static Zdeneme()
    {
    }
}
