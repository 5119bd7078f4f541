/*
 * Each frame switches the Blur effect by go1's name: off for "go", on for "gob", and unchanged for
 * any other name.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class blurbilgi : MonoBehaviour
{

    public GameObject go1;

    public Blur blureffect;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        string bilgi = this.go1.gameObject.name;
        if (bilgi == "go")
        {
            this.blureffect.enabled = false;
        }
        else
        {
            if (bilgi == "gob")
            {
                this.blureffect.enabled = true;
            }
        }
    }

    public virtual void Main()
    {
    }
}
