/*
 * While the left button is held and a ray from the pointer hits any collider, pitches this object
 * by the vertical mouse motion times ten degrees.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Z2 : MonoBehaviour
{

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        RaycastHit hit = new RaycastHit();
        if (Input.GetMouseButton(0) && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition)))
        {
            float mausex = (-Input.GetAxis("Mouse Y"));
            float rotationSpeed = 10f;
            // Multiplying on the right applies the turn about this object's own x axis.
            this.transform.rotation = this.transform.rotation * Quaternion.AngleAxis(mausex * rotationSpeed, Vector3.right);
        }
    }

    public virtual void Main()
    {
    }
}
