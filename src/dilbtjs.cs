/*
 * Language toggle that stores the choice in PlayerPrefs under "dilbilgi" as "tr" or "en". After
 * each click it sets the static flag dilsw for one second, and during that time the other menu
 * scripts redraw their labels from the stored value. Start shows the matching flag object, or on
 * first run stores dililk.
 */
using System;
using UnityEngine;

[Serializable]
public class dilbtjs : MonoBehaviour
{
	public string dilbilgi;

	public GameObject trgo;

	public GameObject engo;

	[NonSerialized]
	public static bool dilsw;

	[NonSerialized]
	public static string dililk;

	public dilbtjs()
	{
		dilbilgi = string.Empty;
	}

	static dilbtjs()
	{
		dililk = "en";
	}

	new public virtual void Start()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			trgo.SetActive(true);
			engo.SetActive(false);
			dilbilgi = "tr";
		}
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			engo.SetActive(true);
			trgo.SetActive(false);
			dilbilgi = "en";
		}
		// On first run the key is empty, so "en" is stored, while trgo and engo keep their scene
		// state.
		if (PlayerPrefs.GetString("dilbilgi") == string.Empty)
		{
			dilbilgi = "en";
			Debug.Log((object)"dil ilk kez ayarlandı");
			PlayerPrefs.SetString("dilbilgi", dililk);
		}
	}

	new public virtual void Update()
	{
	}

	public virtual void sifirla()
	{
		dilsw = false;
	}

	/// <summary>
	/// dilsw is raised and sifirla is scheduled even when the stored value is neither "tr" nor
	/// "en", in which case nothing is toggled.
	/// </summary>
	new public virtual void OnMouseDown()
	{
		dilsw = true;
		Invoke("sifirla", 1f);
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			dilbilgi = "en";
			PlayerPrefs.SetString("dilbilgi", dilbilgi);
			trgo.SetActive(false);
			engo.SetActive(true);
		}
		else if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			dilbilgi = "tr";
			PlayerPrefs.SetString("dilbilgi", dilbilgi);
			trgo.SetActive(true);
			engo.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
