/*
 * On each frame, when the stored language is "en", hides this object's sprite and shows yabancigo;
 * no branch switches back for "tr".
 */
using System;
using UnityEngine;

[Serializable]
public class DilgosterJs : MonoBehaviour
{
	public GameObject yabancigo;

	new public virtual void Start()
	{
	}

	new public virtual void Update()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			yabancigo.SetActive(true);
		}
	}

	new public virtual void Main()
	{
	}
}
