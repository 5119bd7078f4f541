/*
 * In-game resume button that reverses the pause done by MenubtJS. A click shows the two control
 * objects again, sets time scale to 1.3 and restores volume from sesbilgijs.sesbilgi. It then
 * renames the blur object back to "go", hides this menu's root and shows the pause button. Its
 * label follows the stored language.
 */
using System;
using UnityEngine;

[Serializable]
public class DevambtOyun : MonoBehaviour
{
	public GameObject blurgo;

	public GameObject menubt;

	public GameObject devamgoen;

	public GameObject comelbt;

	public GameObject touchbt;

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
		comelbt.SetActive(true);
		touchbt.SetActive(true);
		Time.timeScale = 1.3f;
		AudioListener.volume = sesbilgijs.sesbilgi / 10f;
		((UnityEngine.Object)blurgo.gameObject).name = "go";
		((Component)((Component)this).transform.root).gameObject.SetActive(false);
		menubt.SetActive(true);
	}

	public virtual void goster()
	{
		if (PlayerPrefs.GetString("dilbilgi") == "en")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
			devamgoen.SetActive(true);
		}
		if (PlayerPrefs.GetString("dilbilgi") == "tr")
		{
			((Renderer)(object)((Component)this).GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
			devamgoen.SetActive(false);
		}
	}

	new public virtual void Main()
	{
	}
}
