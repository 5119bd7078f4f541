/*
 * Graphics quality button that cycles a level through 0, 1 and 2, saves it as "kalitesayi", and
 * applies it through QualitySettings as Fast, Simple or Good. goster also shows the label for the
 * current level in the stored language. It runs at Start, after each click, and on each frame
 * while dilbtjs.dilsw is set.
 */
using System;
using UnityEngine;

[Serializable]
public class kalitebtjs : MonoBehaviour
{
	public int kalitesayi;

	public GameObject dusukgo;

	public GameObject ortago;

	public GameObject yuksekgo;

	public GameObject dusukgoen;

	public GameObject ortagoen;

	public GameObject yuksekgoen;

	new public virtual void Start()
	{
		// A missing key reads as 0, so the first run starts at Fast.
		kalitesayi = PlayerPrefs.GetInt("kalitesayi");
		goster();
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

	new public virtual void OnMouseDown()
	{
		// The level wraps from 2 back to 0, so successive clicks give 0, 1, 2, 0.
		if (kalitesayi == 2)
		{
			kalitesayi = 0;
			PlayerPrefs.SetInt("kalitesayi", kalitesayi);
			goster();
		}
		else
		{
			kalitesayi++;
			PlayerPrefs.SetInt("kalitesayi", kalitesayi);
			goster();
		}
	}

	public virtual void goster()
	{
		// Each case hides the label of the level before it in the cycle (case 0 hides the level-2
		// label) and the same level's label in the other language, which matches the one-step
		// changes a click makes. A value outside 0 to 2 matches no case.
		switch (kalitesayi)
		{
		case 0:
			QualitySettings.currentLevel = QualityLevel.Fast;
			Debug.Log((object)PlayerPrefs.GetString("dilbilgi"));
			if (PlayerPrefs.GetString("dilbilgi") == "tr")
			{
				dusukgo.SetActive(true);
				yuksekgo.SetActive(false);
				dusukgoen.SetActive(false);
			}
			if (PlayerPrefs.GetString("dilbilgi") == "en")
			{
				dusukgoen.SetActive(true);
				yuksekgoen.SetActive(false);
				dusukgo.SetActive(false);
			}
			break;
		case 1:
			QualitySettings.currentLevel = QualityLevel.Simple;
			if (PlayerPrefs.GetString("dilbilgi") == "tr")
			{
				dusukgo.SetActive(false);
				ortago.SetActive(true);
				ortagoen.SetActive(false);
			}
			if (PlayerPrefs.GetString("dilbilgi") == "en")
			{
				dusukgoen.SetActive(false);
				ortagoen.SetActive(true);
				ortago.SetActive(false);
			}
			break;
		case 2:
			QualitySettings.currentLevel = QualityLevel.Good;
			if (PlayerPrefs.GetString("dilbilgi") == "tr")
			{
				ortago.SetActive(false);
				yuksekgo.SetActive(true);
				yuksekgoen.SetActive(false);
			}
			if (PlayerPrefs.GetString("dilbilgi") == "en")
			{
				ortagoen.SetActive(false);
				yuksekgoen.SetActive(true);
				yuksekgo.SetActive(false);
			}
			break;
		}
	}

	new public virtual void Main()
	{
	}
}
