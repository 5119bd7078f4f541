/*
 * Main-menu exit button: a click quits the application. Its label follows the stored language,
 * which goster checks at Start and again on each frame while dilbtjs.dilsw is set. For a stored
 * value other than "en" or "tr", goster changes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class cikisbtjsAnaMenu : MonoBehaviour
{
	public GameObject cikisgoen;

	new public virtual void Start()
	{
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

	new public virtual void OnMouseUp()
	{
		Application.Quit();
	}

	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			cikisgoen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			cikisgoen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
