/*
 * Lowers the shared volume setting by one per click, down to 0, and shows and saves it;
 * AudioListener.volume is not updated here.
 */
using System;
using UnityEngine;

[Serializable]
public class sesazaltjs : MonoBehaviour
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
		if (!(sesbilgijs.sesbilgi <= 0f))
		{
			sesbilgijs.sesbilgi -= 1f;
			sayi.text = sesbilgijs.sesbilgi.ToString();
			PlayerPrefs.SetFloat("sesbilgi", sesbilgijs.sesbilgi);
		}
	}

	new public virtual void Main()
	{
	}
}
