/*
 * Moves this object along the chosen axes by hiz per frame while durum is 1. The NesnealJS layer 8
 * click sets both durum and durum2 to 1. The first moving frame schedules invfn after timout
 * seconds; invfn stops the motion, clears NesnealJS.nesnehareket and layerbilgi, and can rename
 * the object.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NesneotohareketJS : MonoBehaviour
{
    public bool xbool;

    public bool ybool;

    public bool zbool;

    public int durum;

    public float xmax;

    public float ymax;

    public float zmax;

    public float hiz;

    public string addegis;

    public int durum2;

    public float timout;

    public NesneotohareketJS()
    {
        // The default step is 0.5 units per frame, and an empty addegis means no rename.
        hiz = 0.5f;
        addegis = string.Empty;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (durum == 1)
        {
            if (durum2 == 1)
            {
                // durum2 makes the timer start once; after timout seconds invfn stops the motion
                // and releases the shared state.
                Invoke("invfn", timout);
                durum2 = 0;
            }
            // An axis stops only when its position equals the max exactly; from 0 in steps of 0.5
            // it halts at 2. If the step never lands on the max, only invfn ends the motion.
            if (xbool == true && !(transform.position.x == xmax))
            {
                float x = transform.position.x + hiz;
                Vector3 position = transform.position;
                float num = (position.x = x);
                transform.position = position;
            }
            if (ybool == true && !(transform.position.y == ymax))
            {
                float y = transform.position.y + hiz;
                Vector3 position2 = transform.position;
                float num2 = (position2.y = y);
                transform.position = position2;
            }
            if (zbool == true && !(transform.position.z == zmax))
            {
                float z = transform.position.z + hiz;
                Vector3 position3 = transform.position;
                float num3 = (position3.z = z);
                transform.position = position3;
            }
        }
    }

    public virtual void invfn()
    {
        durum = 0;
        NesnealJS.nesnehareket = false;
        NesnealJS.layerbilgi = 0;
        if (addegis != string.Empty)
        {
            // Renaming changes what GameObject.Find matches, so the old name still stored in
            // NesnealJS.degiskenyaz no longer finds this object.
            gameObject.name = addegis;
        }
    }

    public virtual void Main()
    {
    }
}
