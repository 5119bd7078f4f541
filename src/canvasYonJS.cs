/*
 * Drives one ControlJS direction flag from a UI button, chosen by yonbilgi: yukari, asagi, saga or
 * sola. OnPress sets that flag, and OnClick clears it along with the walking text. Any other
 * yonbilgi value changes no flag in either call.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class canvasYonJS : MonoBehaviour
{

    public string yonbilgi = string.Empty;

    public virtual void OnPress()
    {
        if (this.yonbilgi == "yukari")
        {
            // Pressed values are 2 for vertical and 10 for horizontal, unlike the 1s that
            // Touchpad1 writes to the same fields.
            ControlJS.yukari = 2;
        }
        else
        {
            if (this.yonbilgi == "asagi")
            {
                ControlJS.asagi = 2;
            }
            else
            {
                if (this.yonbilgi == "saga")
                {
                    ControlJS.saga = 10;
                }
                else
                {
                    if (this.yonbilgi == "sola")
                    {
                        ControlJS.sola = 10;
                    }
                }
            }
        }
    }

    public virtual void OnClick()
    {
        // The walking text is cleared for every yonbilgi value, before any match.
        FootStepsRigidbody.yurubilgi = string.Empty;
        if (this.yonbilgi == "yukari")
        {
            ControlJS.yukari = 0;
        }
        else
        {
            if (this.yonbilgi == "asagi")
            {
                ControlJS.asagi = 0;
            }
            else
            {
                if (this.yonbilgi == "saga")
                {
                    ControlJS.saga = 0;
                }
                else
                {
                    if (this.yonbilgi == "sola")
                    {
                        ControlJS.sola = 0;
                    }
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
