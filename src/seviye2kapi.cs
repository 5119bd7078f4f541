/*
 * Checks placement counts kept in static fields that seviyeikitasjs objects increment. Four
 * counted with none wrong raises this object 0.05 per frame up to y 7.5, playing its sound only
 * while below 6. Four counted with any wrong clears both counts and sets yanlisduzelt to 4.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class seviye2kapi : MonoBehaviour
{
	[System.NonSerialized]
	public static int tassayi;
	
	[System.NonSerialized]
	public static int yanlissayi;
	
	[System.NonSerialized]
	public static int yanlisduzelt;
	
	public virtual void Start()
	{
		return;
	}
	
	public virtual void Update()
	{
		if ( tassayi + yanlissayi == 4 && yanlissayi == 0 )
		{
			if ( !( transform.position.y >= 7.5f ) )
			{
				Vector3 position =  transform.position;
				position.y = transform.position.y + 0.050000f;
				this.transform.position = position;
				if ( !audio.isPlaying )
				{
					if ( !( transform.position.y >= 6 ) )
					{
						audio.Play();
					}
				}
			}
		}
		// Requiring yanlisduzelt to be 0 keeps this reset from running again while the earlier
		// corrections are still being used up.
		if ( tassayi + yanlissayi == 4 && yanlissayi > 0 && yanlisduzelt == 0 )
		{
			yanlisduzelt = 4;
			tassayi = 0;
			yanlissayi = 0;
		}
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
	
	static seviye2kapi()
	{
		tassayi = 0;
		yanlissayi = 0;
		return;
	}
}
