/*
 * Clicking this object's collider hides anaGO; no code in this class shows it again.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class kagitkapatJS : MonoBehaviour
{

    public GameObject anaGO;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        this.anaGO.SetActive(false);
    }

    public virtual void Main()
    {
    }
}
