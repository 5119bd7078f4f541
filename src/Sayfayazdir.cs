/*
 * Shows a text page in the player's language. NesnealJS sets the static degiskenyaz and yazbool.
 * On the next Update both language objects are hidden and fnyazdir runs. That method reads
 * "dilbilgi" from PlayerPrefs and shows the Turkish or English object only for the name
 * "yazilar1s"; any other name or language leaves both hidden.
 */
using System;
using UnityEngine;

[Serializable]
public class Sayfayazdir : MonoBehaviour
{
    public string degiskentxt;

    public int degiskentxts;

    public GameObject yazilar1tr;

    public GameObject yazilar1en;

    [NonSerialized]
    public static string degiskenyaz = string.Empty;

    [NonSerialized]
    public static int degiskensay = 1;

    [NonSerialized]
    public static bool yazbool;

    [NonSerialized]
    public static string dil = "tr";

    public Sayfayazdir()
    {
        degiskentxt = "text";
        degiskentxts = 1;
    }

    public virtual void Start()
    {
        dil = PlayerPrefs.GetString("dilbilgi");
    }

    public virtual void Update()
    {
        if (yazbool == true)
        {
            yazilar1tr.SetActive(false);
            yazilar1en.SetActive(false);
            fnyazdir();
            // Clearing the flag after drawing means each request is handled once.
            yazbool = false;
        }
    }

    public virtual void fnyazdir()
    {
        // The language is read again on every request, so a change saved to PlayerPrefs after
        // Start still applies.
        dil = PlayerPrefs.GetString("dilbilgi");
        if (dil == "tr")
        {
            if (degiskenyaz == "yazilar1s")
            {
                yazilar1tr.SetActive(true);
            }
        }
        else if (dil == "en" && degiskenyaz == "yazilar1s")
        {
            yazilar1en.SetActive(true);
        }
    }

    public virtual void Main()
    {
    }
}
