/*
 * Screen overlay that fades and drives level loading. Start caps the frame rate at 50 and sets the
 * overlay alpha to 0.8, and Update fades it out while the static yuklebilgi is 0. When yuklebilgi
 * is 1 or 2, Update slows time and fades the overlay in. Once alpha passes 0.9 it reloads the
 * current level for 1 or loads birsonraki for 2.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class EkrankarartJS : MonoBehaviour
{
	public string birsonraki;

	public string gecerli;

	[NonSerialized]
	public static int yuklebilgi;

	public GameObject reklamobje;

	public EkrankarartJS()
	{
		birsonraki = string.Empty;
		gecerli = string.Empty;
	}

	static EkrankarartJS()
	{
	}

	new public virtual void Start()
	{
		Application.targetFrameRate = 50;
		float a = 0.8f;
		Color color = ((Component)this).guiTexture.color;
		Color val = color;
		float num = (val.a = a);
		Color val2 = (((Component)this).guiTexture.color = val);
	}

	new public virtual void Update()
	{
		// Fading at 0.6 per second takes about 1.3 s to go from 0.8 to 0, and reklamobje is
		// activated on every frame of that fade.
		if (yuklebilgi == 0 && !(((Component)this).guiTexture.color.a <= 0f))
		{
			float num = ((Component)this).guiTexture.color.a - 0.6f * Time.deltaTime;
			Color val = ((Component)this).guiTexture.color;
			Color val2 = val;
			float num2 = (val2.a = num);
			Color val3 = (((Component)this).guiTexture.color = val2);
			reklamobje.SetActive(true);
		}
		if (yuklebilgi > 0)
		{
			FootStepsRigidbody.yurubilgi = string.Empty;
			if (!(Time.timeScale <= 0.1f))
			{
				// yuklebilgi / 2 is integer division, so 1 gives 0 and 2 gives 1; timeScale
				// therefore drops by 0.95 or 1.95 per frame while above 0.1, and stops at 0.
				Time.timeScale = Math.Max(0f, Time.timeScale - (0.95f + yuklebilgi / 2));
			}
			// This step uses fixedDeltaTime rather than deltaTime, so alpha rises by the same
			// amount each frame whatever the frame time is.
			float num3 = ((Component)this).guiTexture.color.a + 0.8f * Time.fixedDeltaTime;
			Color val4 = ((Component)this).guiTexture.color;
			Color val5 = val4;
			float num2 = (val5.a = num3);
			Color val6 = (((Component)this).guiTexture.color = val5);
		}
		if (yuklebilgi == 1 && !(((Component)this).guiTexture.color.a <= 0.9f))
		{
			// yuklebilgi is static and outlives the scene load, so it is reset first; otherwise
			// the reloaded scene would at once start fading in and reloading again.
			yuklebilgi = 0;
			Application.LoadLevel(Application.loadedLevel);
		}
		if (yuklebilgi == 2 && !(((Component)this).guiTexture.color.a <= 0.9f))
		{
			yuklebilgi = 0;
			Application.LoadLevel(birsonraki);
		}
	}

	new public virtual void Main()
	{
	}
}
