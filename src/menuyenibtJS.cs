/*
 * New-game button. When "saveyer" is empty it loads "0Seviye1" at once; otherwise it activates
 * yenimenugo instead. Its label follows the stored language, which goster checks at Start and
 * again on each frame while dilbtjs.dilsw is set.
 */
using System;
using UnityEngine;

[Serializable]
public class menuyenibtJS : MonoBehaviour
{
	public GameObject yenigoen;

	public GameObject yenimenugo;

	public menuyenibtJS()
	{
	}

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
		if (PlayerPrefs.GetString("saveyer") == string.Empty)
		{
			Application.LoadLevel("0Seviye1");
		}
		else
		{
			yenimenugo.SetActive(true);
		}
	}

	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			yenigoen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			yenigoen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
