/*
 * Acts on the currently targeted object, which is named in the static degiskenyaz and classed by
 * layerbilgi. Both are filled in by NesnegorkupJS's trigger. The Space key acts on layers 12 and
 * 18 without checking durumbol, while a mouse click needs durumbol and handles layers 19, 18, 9, 8
 * and 12. Each handler finds the object by name with GameObject.Find and sets a flag on one of its
 * components. Handlers that start motion clear durumbol and set nesnehareket.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NesnealJS : MonoBehaviour
{
    [NonSerialized]
    public static string degiskenyaz = string.Empty;

    [NonSerialized]
    public static bool durumbol;

    public GameObject sayfaGO;

    [NonSerialized]
    public static int layerbilgi;

    [NonSerialized]
    public static bool nesnehareket;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // The shown trigger exit does not reset layerbilgi, so Space keeps working on the last
        // target until something such as NesneotohareketJS.invfn sets it to 0.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            if (layerbilgi == 12)
            {
                durumbol = false;
                nesnehareket = true;
                // degiskenyaz must name an active object that carries Simgetasjs; GameObject.Find
                // returns null otherwise, and the GetComponent call then throws.
                Simgetasjs simgetasjs = (Simgetasjs)GameObject.Find(degiskenyaz).GetComponent(typeof(Simgetasjs));
                // While donaktif is set the stone is still turning, so the press is ignored and
                // each turn finishes before the next one starts.
                if (!simgetasjs.donaktif)
                {
                    simgetasjs.durumsw = true;
                }
            }
            if (layerbilgi == 18)
            {
                Debug.Log("Seviye  taş................");
                ((seviyeikitasjs)GameObject.Find(degiskenyaz).GetComponent(typeof(seviyeikitasjs))).durum = true;
            }
        }
    }

    public virtual void OnMouseDown()
    {
        if (durumbol == true)
        {
            if (layerbilgi == 19)
            {
                Debug.Log("Seviye 3  kol................");
                kolaktifjs kolaktifjs = (kolaktifjs)GameObject.Find(degiskenyaz).GetComponent(typeof(kolaktifjs));
                // The two checks run in sequence, so 0 becomes 1 and stops there; 2 becomes 3; any
                // other value is left alone, and nothing changes while yurutme is set.
                if (!kolaktifjs.yurutme)
                {
                    if (kolaktifjs.durum == 0)
                    {
                        kolaktifjs.durum = 1;
                    }
                    if (kolaktifjs.durum == 2)
                    {
                        kolaktifjs.durum = 3;
                    }
                }
            }
            else if (layerbilgi == 18)
            {
                Debug.Log("Seviye  taş................");
                ((seviyeikitasjs)GameObject.Find(degiskenyaz).GetComponent(typeof(seviyeikitasjs))).durum = true;
            }
            else if (layerbilgi == 9)
            {
                // The name is handed to Sayfayazdir, and its Update shows the page on its next
                // frame once yazbool is set.
                sayfaGO.SetActive(true);
                Sayfayazdir.degiskenyaz = degiskenyaz;
                Sayfayazdir.yazbool = true;
                durumbol = false;
            }
            else if (layerbilgi == 8)
            {
                durumbol = false;
                nesnehareket = true;
                // Setting durum2 to 1 makes NesneotohareketJS arm its stop timer once, on its
                // first moving frame.
                NesneotohareketJS nesneotohareketJS = (NesneotohareketJS)GameObject.Find(degiskenyaz).GetComponent(typeof(NesneotohareketJS));
                Debug.Log(nesneotohareketJS);
                nesneotohareketJS.durum = 1;
                nesneotohareketJS.durum2 = 1;
            }
            else if (layerbilgi == 12)
            {
                durumbol = false;
                nesnehareket = true;
                Simgetasjs simgetasjs = (Simgetasjs)GameObject.Find(degiskenyaz).GetComponent(typeof(Simgetasjs));
                if (!simgetasjs.donaktif)
                {
                    simgetasjs.durumsw = true;
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
