/*
 * Raises the shared volume setting by one step per click, up to 10, and shows and saves the new
 * value.
 */
using System;
using UnityEngine;

[Serializable]
public class Sesartbtjs : MonoBehaviour
{
	public TextMesh sayi;

	new public virtual void Start()
	{
	}

	new public virtual void Update()
	{
	}

	new public virtual void OnMouseDown()
	{
		// From 9 a click gives 10, and at 10 nothing changes; AudioListener.volume is not updated
		// here.
		if (!(sesbilgijs.sesbilgi >= 10f))
		{
			sesbilgijs.sesbilgi += 1f;
			sayi.text = sesbilgijs.sesbilgi.ToString();
			PlayerPrefs.SetFloat("sesbilgi", sesbilgijs.sesbilgi);
		}
	}

	new public virtual void Main()
	{
	}
}
