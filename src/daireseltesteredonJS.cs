/*
 * Spins this object about z by donmehiz degrees every frame, so the speed depends on frame rate:
 * 0.5 at 60 fps is 30 degrees per second.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class daireseltesteredonJS : MonoBehaviour
{

    public float donmehiz = 0.5f;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        float yeniZ = this.transform.rotation.eulerAngles.z + this.donmehiz;
        Quaternion donus = this.transform.rotation;
        Vector3 acilar = donus.eulerAngles;
        acilar.z = yeniZ;
        donus.eulerAngles = acilar;
        this.transform.rotation = donus;
    }

    public virtual void Main()
    {
    }
}
