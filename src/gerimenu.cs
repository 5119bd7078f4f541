/*
 * Back button in the menu. A click moves the menu camera to another x position and keeps y and z.
 * Its own label follows the stored language, which goster checks at Start and again on each frame
 * while dilbtjs.dilsw is set.
 */
using System;
using UnityEngine;

[Serializable]
public class gerimenu : MonoBehaviour
{
	public GameObject Menucam;

	public GameObject gerigoen;

	public gerimenu()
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
		float x = -193.5793f;
		// transform.position returns a copy, so the x change only takes effect once the modified
		// vector is written back.
		Vector3 position = Menucam.transform.position;
		Vector3 val = position;
		float num = (val.x = x);
		Vector3 val2 = (Menucam.transform.position = val);
	}

	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			gerigoen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			gerigoen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
