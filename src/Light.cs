/*
 * Makes the attached light flicker. Main schedules lightfn after 0.04 s, and lightfn reschedules
 * itself every 0.2 s and picks a new intensity. Update copies that value to the light on each
 * frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Light : MonoBehaviour
{
	public float lightval;

	public float lightvalmin;

	public Light()
	{
		lightval = 1.3f;
		lightvalmin = 1.3f;
	}

	new public virtual void Start()
	{
	}

	new public virtual void Update()
	{
		((Component)(object)this).light.intensity = lightval;
	}

	public virtual void lightfn()
	{
		Invoke("lightfn", 0.2f);
		// With lightvalmin at 1.3, the intensity varies between 1.3 and 1.8.
		lightval = UnityEngine.Random.Range(lightvalmin, lightvalmin + 0.5f);
	}

	new public virtual void Main()
	{
		((MonoBehaviour)this).Invoke("lightfn", 0.04f);
	}
}
