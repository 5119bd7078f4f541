/*
 * Turns a held press on this object's collider into direction flags in the shared ControlJS
 * statics, reading the pointer in viewport coordinates each frame. OnMouseDown sets the static
 * tiklandi to 1, Update maps the pointer while it is 1, and OnMouseUp clears it along with all
 * four flags. When ControlJS.comelme is nonzero, the upper area sets yukari to 1; when it is zero,
 * yukari becomes 1 or 2 depending on height.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Touchpad1 : MonoBehaviour
{

    /// <summary>
    /// The field is static, so every instance shares one press state.
    /// </summary>
    [NonSerialized]
    public static int tiklandi = 0;

    public float ydegisgen = 0;

    public virtual void Start()
    {
        // Resets the shared statics, because static values outlive the scene that set them.
        FootStepsRigidbody.yurubilgi = string.Empty;
        tiklandi = 0;
        this.ydegisgen = 0;
    }

    public virtual void Update()
    {
        if (tiklandi == 1)
        {
            // Viewport coordinates run from 0 to 1 across the screen, so the thresholds below do
            // not depend on resolution.
            Vector3 tiklanan = Camera.main.ScreenToViewportPoint(Input.mousePosition);
            if (ControlJS.comelme != 0)
            {
                if (tiklanan.y > 0.3f)
                {
                    ControlJS.yukari = 1;
                }
                else
                {
                    ControlJS.yukari = 0;
                }
                // Because 0.2 is below 0.25, this holds only for y below 0.2; for y from 0.2 to
                // 0.3, neither vertical flag is set.
                if (tiklanan.y < 0.25f && tiklanan.y < 0.2f)
                {
                    ControlJS.asagi = 1;
                }
                else
                {
                    ControlJS.asagi = 0;
                }
                if (tiklanan.x < 0.83f)
                {
                    ControlJS.sola = 1;
                }
                else
                {
                    ControlJS.sola = 0;
                }
                // Between x 0.83 and 0.87, neither side flag is set; for example, x = 0.85 clears
                // both sola and saga.
                if (tiklanan.x > 0.87f)
                {
                    ControlJS.saga = 1;
                }
                else
                {
                    ControlJS.saga = 0;
                }
            }
            else
            {
                // For example, y = 0.3 gives yukari 1 and y = 0.5 gives 2, while exactly 0.4
                // matches neither test and gives 0.
                if (tiklanan.y > 0.25f && tiklanan.y < 0.4f)
                {
                    ControlJS.yukari = 1;
                }
                else
                {
                    if (tiklanan.y > 0.25f && tiklanan.y > 0.4f)
                    {
                        ControlJS.yukari = 2;
                    }
                    else
                    {
                        ControlJS.yukari = 0;
                    }
                }
                if (tiklanan.y < 0.25f && tiklanan.y < 0.2f)
                {
                    ControlJS.asagi = 1;
                }
                else
                {
                    ControlJS.asagi = 0;
                }
                if (tiklanan.x < 0.83f)
                {
                    ControlJS.sola = 1;
                }
                else
                {
                    ControlJS.sola = 0;
                }
                if (tiklanan.x > 0.87f)
                {
                    ControlJS.saga = 1;
                }
                else
                {
                    ControlJS.saga = 0;
                }
            }
        }
    }

    public virtual void OnMouseDown()
    {
        tiklandi = 1;
    }

    /// <summary>
    /// Clears the walking text and every flag, so no direction stays set after release.
    /// </summary>
    public virtual void OnMouseUp()
    {
        tiklandi = 0;
        FootStepsRigidbody.yurubilgi = string.Empty;
        ControlJS.yukari = 0;
        ControlJS.asagi = 0;
        ControlJS.sola = 0;
        ControlJS.saga = 0;
    }

    public virtual void Main()
    {
    }

    static Touchpad1()
    {
    }
}
