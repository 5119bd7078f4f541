/*
 * When an object tagged Player collides with this one, raises aktif on trapobje's TrapJS
 * component, which fires the trap on its next Update and then clears the flag.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class trapaktifJS : MonoBehaviour
{

    public GameObject trapobje;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnCollisionEnter(Collision temas)
    {
        if (temas.gameObject.tag == "Player")
        {
            TrapJS trap = ((TrapJS)(this.trapobje.GetComponent(typeof(TrapJS))));
            trap.aktif = true;
        }
    }

    public virtual void Main()
    {
    }
}
