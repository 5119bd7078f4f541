/*
 * Pause button. A click hides the two control objects, freezes time, opens the menu, mutes audio,
 * renames the blur object to "gob" and disables this component; DevambtOyun performs the reverse
 * steps.
 */
using System;
using UnityEngine;

[Serializable]
public class MenubtJS : MonoBehaviour
{
	public GameObject menu;

	public GameObject blurgo;

	public GameObject comelbt;

	public GameObject touchbt;

	new public virtual void Start()
	{
	}

	new public virtual void Update()
	{
	}

	new public virtual void OnMouseUp()
	{
		comelbt.SetActive(false);
		touchbt.SetActive(false);
		Time.timeScale = 0;
		menu.SetActive(true);
		AudioListener.volume = 0f;
		((UnityEngine.Object)blurgo.gameObject).name = "gob";
		((MonoBehaviour)this).active = false;
	}

	new public virtual void Main()
	{
	}
}
