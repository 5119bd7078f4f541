/*
 * No button of the new-game prompt: a click only hides pencerego and leaves the saved keys
 * untouched. Its language check runs on every frame, showing its own sprite for "tr" and hayirgoen
 * for "en".
 */
using System;
using UnityEngine;

[Serializable]
public class menuhayirbt : MonoBehaviour
{
	public GameObject pencerego;

	public GameObject hayirgoen;

	public menuhayirbt()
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

	new public virtual void OnMouseUp()
	{
		pencerego.SetActive(false);
	}

	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			hayirgoen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			hayirgoen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
