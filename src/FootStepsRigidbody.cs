using System;
using UnityEngine;

/// <summary>
/// The player's footsteps. ControlJS, EkrankarartJS, Touchpad1 and canvasYonJS choose them in
/// yurubilgi: "b1" walking and "b2" running on concrete, "c1" and "c2" on grass, empty for silence.
/// </summary>
[Serializable]
public class FootStepsRigidbody : MonoBehaviour
{
	[NonSerialized]
	public static string yurubilgi = string.Empty;

	public GameObject betonyurugo;

	public GameObject betonkosgo;

	public GameObject cimenyurugo;

	public GameObject cimenkosgo;

	public virtual void Update()
	{
		sesfn(betonyurugo, "b1");
		sesfn(betonkosgo, "b2");
		sesfn(cimenyurugo, "c1");
		sesfn(cimenkosgo, "c2");
	}

	/// <summary>
	/// Plays the sound of the chosen footsteps, started only if it is not already playing, and
	/// stops the others.
	/// </summary>
	public virtual void sesfn(GameObject sesgo, string bilgi)
	{
		if (yurubilgi == bilgi)
		{
			if (!sesgo.audio.isPlaying)
			{
				sesgo.audio.Play();
			}
		}
		else if (sesgo.audio.isPlaying)
		{
			sesgo.audio.Stop();
		}
	}

	public virtual void Main()
	{
	}
}
