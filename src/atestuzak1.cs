/*
 * When an object tagged Player collides with this one, finds the scene object named by
 * atessimgeobje and raises the aktif flag on its atessimgejs component.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class atestuzak1 : MonoBehaviour
{

    public string atessimgeobje = string.Empty;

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
            // GameObject.Find runs again on every such contact and finds only active objects.
            atessimgejs aktifsim = ((atessimgejs)(GameObject.Find(this.atessimgeobje).GetComponent(typeof(atessimgejs))));
            aktifsim.aktif = true;
        }
    }

    public virtual void Main()
    {
    }
}
