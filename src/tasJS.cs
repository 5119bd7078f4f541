/*
 * Each frame copies this object's position onto tasgolge, one axis at a time, so tasgolge follows
 * it exactly.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class tasJS : MonoBehaviour
{

    public GameObject tasgolge;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // The three separate writes give the same result as assigning the whole position once.
        float tasX = this.transform.position.x;
        Vector3 golgeKonumX = this.tasgolge.transform.position;
        golgeKonumX.x = tasX;
        this.tasgolge.transform.position = golgeKonumX;
        float tasY = this.transform.position.y;
        Vector3 golgeKonumY = this.tasgolge.transform.position;
        golgeKonumY.y = tasY;
        this.tasgolge.transform.position = golgeKonumY;
        float tasZ = this.transform.position.z;
        Vector3 golgeKonumZ = this.tasgolge.transform.position;
        golgeKonumZ.z = tasZ;
        this.tasgolge.transform.position = golgeKonumZ;
    }

    public virtual void Main()
    {
        // Turns off collisions between layers 13 and 14 for the whole scene, not only for this
        // object.
        Physics.IgnoreLayerCollision(13, 14);
    }
}
