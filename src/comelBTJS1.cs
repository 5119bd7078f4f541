/*
 * When ControlJS.comelme is 0, sets it to 1; when it is 2, sets cmsw. In both cases okGO turns 180
 * degrees about its z axis; a value of 1 changes nothing.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class comelBTJS1 : MonoBehaviour
{

    public GameObject okGO;

    public virtual void comelkalkfn()
    {
        if (ControlJS.comelme == 0)
        {
            ControlJS.comelme = 1;
            this.okGO.transform.Rotate(0, 0, 180);
        }
        else
        {
            if (ControlJS.comelme == 2)
            {
                ControlJS.cmsw = true;
                this.okGO.transform.Rotate(0, 0, 180);
            }
        }
    }

    public virtual void Main()
    {
    }
}
