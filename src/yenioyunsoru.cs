/*
 * Shows the prompt text as this object's own sprite for "tr" or as yenisoruen for "en". It checks
 * the stored language on every frame, not only after a switch.
 */
using System;
using UnityEngine;

[Serializable]
public class yenioyunsoru : MonoBehaviour
{
	public GameObject yenisoruen;

	public yenioyunsoru()
	{
	}

	new public virtual void Start()
	{
		goster();
	}

	new public virtual void Update()
	{
		goster();
	}

	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			yenisoruen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			yenisoruen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
