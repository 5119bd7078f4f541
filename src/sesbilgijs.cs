/*
 * Loads the shared volume setting sesbilgi at Start and shows it in sayi. Sesartbtjs and
 * sesazaltjs keep it between 0 and 10, and other scripts apply it as sesbilgi / 10. The "sesilk"
 * key marks that the defaults were written. goster switches its label for the stored language.
 */
using System;
using UnityEngine;

[Serializable]
public class sesbilgijs : MonoBehaviour
{
	[NonSerialized]
	public static float sesbilgi;

	public TextMesh sayi;

	public GameObject seslergoen;

	public sesbilgijs()
	{
	}

	[NonSerialized]
	public static string sesilk;

	static sesbilgijs()
	{
		sesilk = "ayarlandı";
	}

	new public virtual void Start()
	{
		goster();
		// On first run it writes volume 1 and the marker, and AudioListener.volume is left as it
		// is in this branch.
		if (PlayerPrefs.GetString("sesilk") == string.Empty)
		{
			sesbilgi = 1f;
			PlayerPrefs.SetString("sesilk", sesilk);
			PlayerPrefs.SetFloat("sesbilgi", sesbilgi);
			Debug.Log((object)"Ses ilk kez ayarlandı");
			sayi.text = sesbilgi.ToString();
		}
		else
		{
			sesbilgi = PlayerPrefs.GetFloat("sesbilgi");
			Debug.Log((object)"Ses ayarlandı");
			sayi.text = sesbilgi.ToString();
			// A setting of 4, for example, gives a listener volume of 0.4.
			AudioListener.volume = sesbilgi / 10f;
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

	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			seslergoen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			seslergoen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
