/*
 * Holds the shared mouse speed mousehiz, which Start loads from PlayerPrefs and shows in sayi;
 * mousehizart and mousehizazaltjs change it by one step. goster switches this sprite and the
 * sensitivity and quality labels between their Turkish and English objects.
 */
using System;
using UnityEngine;

[Serializable]
public class mousehassasiyet : MonoBehaviour
{
	[NonSerialized]
	public static float mousehiz;

	public TextMesh sayi;

	public GameObject hassasiyetgoen;

	public GameObject kalitego;

	public GameObject kalitegoen;

	static mousehassasiyet()
	{
	}

	new public virtual void Start()
	{
		goster();
		// A missing key reads as 0, which is taken as the first run, so speed 1 is stored and
		// shown.
		if (PlayerPrefs.GetFloat("mousehiz") == 0f)
		{
			mousehiz = 1f;
			PlayerPrefs.SetFloat("mousehiz", mousehiz);
			Debug.Log((object)"Hız ilk kez ayarlandı");
			sayi.text = mousehiz.ToString();
		}
		else
		{
			mousehiz = PlayerPrefs.GetFloat("mousehiz");
			Debug.Log((object)"Hız ayarlandı");
			sayi.text = mousehiz.ToString();
		}
	}

	new public virtual void Update()
	{
		int num = 1;
		int num2 = (dilbtjs.dilsw ? 1 : 0);
		if (num == num2)
		{
			goster();
		}
	}

	/// <summary>
	/// For "en", kalitego is hidden and kalitegoen shown, and "tr" does the reverse; any other
	/// value changes nothing.
	/// </summary>
	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			hassasiyetgoen.SetActive(true);
			kalitegoen.SetActive(true);
			kalitego.SetActive(false);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			hassasiyetgoen.SetActive(false);
			kalitegoen.SetActive(false);
			kalitego.SetActive(true);
		}
	}

	new public virtual void Main()
	{
	}
}
