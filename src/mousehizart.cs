/*
 * Raises mousehassasiyet.mousehiz by one per click while it is below 3, then saves and shows it;
 * from 2 it becomes 3, and at 3 nothing changes.
 */
using System;
using UnityEngine;

[Serializable]
public class mousehizart : MonoBehaviour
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
		if (!(mousehassasiyet.mousehiz >= 3f))
		{
			mousehassasiyet.mousehiz += 1f;
			PlayerPrefs.SetFloat("mousehiz", mousehassasiyet.mousehiz);
			sayi.text = mousehassasiyet.mousehiz.ToString();
		}
	}

	new public virtual void Main()
	{
	}
}
