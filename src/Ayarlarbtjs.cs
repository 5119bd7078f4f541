/*
 * Shows either this object's own sprite or a separate English object, depending on the stored
 * "dilbilgi" value, and moves the menu camera sideways when clicked. goster picks the view at
 * Start and again on each frame while dilbtjs.dilsw is set after a language switch.
 */
using System;
using UnityEngine;

[Serializable]
public class Ayarlarbtjs : MonoBehaviour
{
	public GameObject Menucam;

	public GameObject ayarlargoen;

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
		float x = -215.8161f;
		// transform.position returns a copy, so x is changed on that copy and the whole vector is
		// written back; y and z keep their values.
		Vector3 position = Menucam.transform.position;
		Vector3 val = position;
		float num = (val.x = x);
		Vector3 val2 = (Menucam.transform.position = val);
	}

	public virtual void goster()
	{
		// A stored value other than "en" or "tr" matches neither branch and leaves both objects as
		// they are.
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			ayarlargoen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			ayarlargoen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
