/*
 * Fires the trap once each time aktif is raised. Update plays the animation and sound, schedules
 * demirses to play the demirgo object's sound one second later, and then clears the flag.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TrapJS : MonoBehaviour
{

    public bool aktif = false;

    public GameObject demirgo;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (this.aktif == true)
        {
            this.animation.Play();
            this.Invoke("demirses", 1f);
            this.audio.Play();
            this.aktif = false;
        }
    }

    public virtual void demirses()
    {
        this.demirgo.audio.Play();
    }

    public virtual void Main()
    {
    }
}
