/*
 * Lowers mousehassasiyet.mousehiz by one per click while it is above 1, then saves and shows it;
 * from 2 it becomes 1, and at 1 nothing changes.
 */
using System;
using UnityEngine;

[Serializable]
public class mousehizazaltjs : MonoBehaviour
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
		if (!(mousehassasiyet.mousehiz <= 1f))
		{
			mousehassasiyet.mousehiz -= 1f;
			PlayerPrefs.SetFloat("mousehiz", mousehassasiyet.mousehiz);
			sayi.text = mousehassasiyet.mousehiz.ToString();
		}
	}

	new public virtual void Main()
	{
	}
}
