/*
 * Yes button of the new-game prompt. A click writes bossave into both "saveyer" and "savelevel"
 * and then loads "0Seviye1". Unlike most buttons here, its language check runs on every frame, not
 * only while dilbtjs.dilsw is set.
 */
using System;
using UnityEngine;

[Serializable]
public class menuevetbt : MonoBehaviour
{
	public GameObject evetgoen;

	public menuevetbt()
	{
	}

	[NonSerialized]
	public static string bossave;

	static menuevetbt()
	{
		bossave = string.Empty;
	}

	new public virtual void Start()
	{
		goster();
	}

	new public virtual void Update()
	{
		goster();
	}

	new public virtual void OnMouseUp()
	{
		PlayerPrefs.SetString("saveyer", bossave);
		PlayerPrefs.SetString("savelevel", bossave);
		Application.LoadLevel("0Seviye1");
	}

	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			evetgoen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			evetgoen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
