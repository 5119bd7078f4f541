/*
 * Gives drag-to-look over this collider. OnMouseDown sets the static tiklandi to 1, and OnMouseUp
 * clears it unless ControlJS.comelme is 1. While tiklandi is 1, FixedUpdate tilts karakterC's
 * pitch from vertical mouse movement and zeroes its roll. It clamps pitch at limits chosen by
 * ControlJS.comelme and CamJS.sinirdurum. Separately, when comelme is 1 or 3, it lowers pitch by
 * one degree each fixed step while karakterC's local yaw is below 114. Because tiklandi is static,
 * every instance shares it.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class MousefieldJS : MonoBehaviour
{
    [NonSerialized]
    public static int tiklandi;

    public int ilkx;

    public int ilky;

    public GameObject karakterGO;

    public GameObject karakterC;

    public int sw;

    [NonSerialized]
    public static bool ustsw1;

    public virtual void Start()
    {
        tiklandi = 0;
    }

    public virtual void FixedUpdate()
    {
        // Euler angles read back in the range 0 to 360, so the yaw test compares against that
        // range.
        if ((ControlJS.comelme == 1 || ControlJS.comelme == 3) && karakterC.transform.localEulerAngles.y < 114f && karakterC.transform.localEulerAngles.y < 150f)
        {
            Quaternion rotation = karakterC.transform.rotation;
            Vector3 eulerAngles = rotation.eulerAngles;
            eulerAngles.x = karakterC.transform.rotation.eulerAngles.x - 1f;
            rotation.eulerAngles = eulerAngles;
            karakterC.transform.rotation = rotation;
        }
        if (tiklandi == 1)
        {
            Debug.Log("wwd");
            // Both axes are negated, so moving the mouse down gives a positive axis and moving it
            // up gives a negative one.
            float axis = 0f - Input.GetAxis("Mouse Y");
            float axis2 = 0f - Input.GetAxis("Mouse X");
            float hiz = PlayerPrefs.GetFloat("mousehiz") * 20f;
            Quaternion rotation2 = karakterC.transform.rotation;
            Vector3 eulerAngles2 = rotation2.eulerAngles;
            // Roll is cleared before the limit checks so that those checks read a rotation with no
            // z component.
            eulerAngles2.z = 0f;
            rotation2.eulerAngles = eulerAngles2;
            karakterC.transform.rotation = rotation2;
            // An x above 310 means pitch is within 50 degrees below the 0/360 wrap; it is pinned
            // to 310 here. This block is not exclusive with the chain below, but after pinning,
            // the 320 test fails and control falls through to the next cases.
            if (!(karakterC.transform.localRotation.eulerAngles.x <= 310f) && !(axis <= 0f) && ControlJS.comelme != 0 && CamJS.sinirdurum == -1)
            {
                Quaternion rotation3 = karakterC.transform.localRotation;
                Vector3 eulerAngles3 = rotation3.eulerAngles;
                eulerAngles3.x = 310f;
                rotation3.eulerAngles = eulerAngles3;
                karakterC.transform.localRotation = rotation3;
                Debug.Log("11egeeggege");
            }
            // When comelme is 0 the limit is 320 instead. Otherwise, with sinirdurum at 1 and a
            // negative axis, pitch snaps to 340 in world space.
            if (!(karakterC.transform.localRotation.eulerAngles.x <= 320f) && !(axis <= 0f) && ControlJS.comelme == 0)
            {
                Quaternion rotation4 = karakterC.transform.localRotation;
                Vector3 eulerAngles4 = rotation4.eulerAngles;
                eulerAngles4.x = 320f;
                rotation4.eulerAngles = eulerAngles4;
                karakterC.transform.localRotation = rotation4;
            }
            else if (CamJS.sinirdurum == 1 && !(axis >= 0f))
            {
                Quaternion rotation5 = karakterC.transform.rotation;
                Vector3 eulerAngles5 = rotation5.eulerAngles;
                eulerAngles5.x = 340f;
                rotation5.eulerAngles = eulerAngles5;
                karakterC.transform.rotation = rotation5;
            }
            else
            {
                Quaternion rotation6 = karakterC.transform.rotation;
                Vector3 eulerAngles6 = rotation6.eulerAngles;
                // Each step moves pitch by axis/50 degrees, so an axis of 5 takes x from 315 to
                // 314.9; Unity wraps values that go past 0.
                eulerAngles6.x = karakterC.transform.rotation.eulerAngles.x - axis / 50f;
                rotation6.eulerAngles = eulerAngles6;
                karakterC.transform.rotation = rotation6;
                Quaternion rotation7 = karakterC.transform.rotation;
                Vector3 eulerAngles7 = rotation7.eulerAngles;
                eulerAngles7.z = 0f;
                rotation7.eulerAngles = eulerAngles7;
                karakterC.transform.rotation = rotation7;
            }
        }
    }

    public virtual void OnMouseDown()
    {
        // A click takes effect only from 0, and OnMouseUp leaves the flag set while comelme is 1,
        // so the look mode can outlast the button.
        if (tiklandi == 0)
        {
            tiklandi = 1;
        }
    }

    public virtual void OnMouseUp()
    {
        if (ControlJS.comelme != 1)
        {
            tiklandi = 0;
        }
    }

    public virtual void Main()
    {
    }
}
