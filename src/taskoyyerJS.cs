/*
 * When an object tagged tas touches this one, crossfades to taskoy1 and raises aktif on the
 * Simgetasjs component of the object named by aktifsimgead. When it leaves, crossfades to taskoy2
 * and clears that flag.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class taskoyyerJS : MonoBehaviour
{

    public string aktifsimgead = string.Empty;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnCollisionEnter(Collision temas)
    {
        if (temas.gameObject.tag == "tas")
        {
            // Acts only while the taskoy1 state time is under 0.2 s, so later contacts do nothing.
            if (!(this.animation["taskoy1"].time >= 0.2f))
            {
                this.animation.CrossFade("taskoy1");
                Simgetasjs aktifsim = ((Simgetasjs)(GameObject.Find(this.aktifsimgead).GetComponent(typeof(Simgetasjs))));
                aktifsim.aktif = true;
            }
        }
    }

    public virtual void OnCollisionExit(Collision temas)
    {
        if (temas.gameObject.tag == "tas")
        {
            // The same check for leaving, with a limit of 0.1 s on the taskoy2 state time.
            if (!(this.animation["taskoy2"].time >= 0.1f))
            {
                this.animation.CrossFade("taskoy2");
                Simgetasjs aktifsim = ((Simgetasjs)(GameObject.Find(this.aktifsimgead).GetComponent(typeof(Simgetasjs))));
                aktifsim.aktif = false;
            }
        }
    }

    public virtual void Main()
    {
    }
}
