/*
 * Once this object's name becomes tasbit, sets NesnegorkupJS.almaktancik, plays the animation on
 * yerduvar1, and destroys itself, so this happens only once.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class tas1JS : MonoBehaviour
{

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (this.gameObject.name == "tasbit")
        {
            NesnegorkupJS.almaktancik = true;
            GameObject.Find("yerduvar1").animation.Play();
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
