/*
 * Continue button on the main menu that is kept only when a save exists and, when clicked, loads
 * the saved level and runs the resume steps. Its label follows the stored language like the other
 * menu buttons. When "saveyer" is empty, Start disables this component and hides the English
 * label.
 */
using System;
using UnityEngine;

[Serializable]
public class DevambtJS : MonoBehaviour
{
	public GameObject blurgo;

	public GameObject menubt;

	public GameObject devamgoen;

	new public virtual void Start()
	{
		if (PlayerPrefs.GetString("saveyer") != string.Empty)
		{
			goster();
			return;
		}
		((MonoBehaviour)this).active = false;
		devamgoen.SetActive(false);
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

	new public virtual void OnMouseUp()
	{
		// With no saved place the click skips loading and only runs the resume steps below.
		if (PlayerPrefs.GetString("saveyer") != string.Empty)
		{
			Application.LoadLevel(PlayerPrefs.GetString("savelevel"));
		}
		Time.timeScale = 2;
		// The volume setting runs from 0 to 10, so a setting of 7 gives a listener volume of 0.7.
		AudioListener.volume = sesbilgijs.sesbilgi / 10f;
		((UnityEngine.Object)blurgo.gameObject).name = "go";
		((Component)((Component)this).transform.root).gameObject.SetActive(false);
		menubt.SetActive(true);
	}

	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			devamgoen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			devamgoen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
		Debug.Log(PlayerPrefs.GetString("savelevel"));
	}
}
