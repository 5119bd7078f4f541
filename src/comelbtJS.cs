/*
 * A click on this object's collider advances ControlJS.comelme from 0 to 1, or sets cmsw when it
 * is 2, and swaps which of yukariGO and asagiGO is shown. A value of 1 leaves everything
 * unchanged.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class comelbtJS : MonoBehaviour
{

    public GameObject yukariGO;

    public GameObject asagiGO;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        if (ControlJS.comelme == 0)
        {
            Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("comelddiiiii", ControlJS.comelme));
            ControlJS.comelme = 1;
            this.yukariGO.SetActive(true);
            this.asagiGO.SetActive(false);
        }
        else
        {
            if (ControlJS.comelme == 2)
            {
                ControlJS.cmsw = true;
                this.yukariGO.SetActive(false);
                this.asagiGO.SetActive(true);
            }
        }
    }

    public virtual void Main()
    {
    }
}
