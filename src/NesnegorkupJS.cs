/*
 * Finds interaction targets by trigger. When a collider tagged "hitsp" enters, its name and layer
 * go into NesnealJS's static fields and durumbol is set. The marker noktaGO then grows to 0.1 in x
 * and y, and nesnealicoGO appears. On exit, durumbol is cleared, the marker returns to 0.03 and
 * the icon is hidden. Setting the static almaktancik from elsewhere does the same reset on the
 * next Update and then clears the flag.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NesnegorkupJS : MonoBehaviour
{
    public GameObject noktaGO;

    public GameObject nesnealicoGO;

    [NonSerialized]
    public static bool almaktancik;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (almaktancik == true)
        {
            Debug.Log("fwfwfwfwfwfwfwfwfwfw");
            NesnealJS.durumbol = false;
            // This is the same reset as OnTriggerExit, except that it is requested from outside
            // and runs only once per request.
            float num = 0.03f;
            Vector3 localScale = noktaGO.transform.localScale;
            float num2 = (localScale.x = num);
            noktaGO.transform.localScale = localScale;
            float num3 = 0.03f;
            localScale = noktaGO.transform.localScale;
            float num4 = (localScale.y = num3);
            noktaGO.transform.localScale = localScale;
            nesnealicoGO.SetActive(false);
            almaktancik = false;
        }
    }

    public virtual void OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.tag == "hitsp")
        {
            Debug.Log("alalalalaalalalalalaaa");
            // The most recent target to enter overwrites the shared name and layer; if two
            // overlap, leaving either one clears durumbol.
            NesnealJS.degiskenyaz = temas.gameObject.name;
            NesnealJS.durumbol = true;
            NesnealJS.layerbilgi = temas.gameObject.layer;
            Debug.Log("hulooogggogogo==" + NesnealJS.degiskenyaz);
            float num = 0.1f;
            Vector3 localScale = noktaGO.transform.localScale;
            float num2 = (localScale.x = num);
            noktaGO.transform.localScale = localScale;
            float num3 = 0.1f;
            localScale = noktaGO.transform.localScale;
            float num4 = (localScale.y = num3);
            noktaGO.transform.localScale = localScale;
            nesnealicoGO.SetActive(true);
        }
        if (temas.gameObject.name == "ust")
        {
            // The "ust" check is independent of the tag check above, so an object can match both.
            Debug.Log(temas.gameObject);
        }
    }

    public virtual void OnTriggerExit(Collider temas)
    {
        if (temas.gameObject.tag == "hitsp")
        {
            NesnealJS.durumbol = false;
            float num = 0.03f;
            Vector3 localScale = noktaGO.transform.localScale;
            float num2 = (localScale.x = num);
            noktaGO.transform.localScale = localScale;
            float num3 = 0.03f;
            localScale = noktaGO.transform.localScale;
            float num4 = (localScale.y = num3);
            noktaGO.transform.localScale = localScale;
            nesnealicoGO.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
