/*
 * While the static durum flag is set, raises this object 0.25 per frame until y reaches 18,
 * restarting its audio whenever it has stopped. The step is per frame, so its speed follows the
 * frame rate.
 */
using UnityEngine;

[System.Serializable]
public class seviyesonkapijs : MonoBehaviour
{
	[System.NonSerialized]
	public static bool durum;
	
	public virtual void Start()
	{
		durum = false;
		return;
	}
	
	public virtual void Update()
	{
		if ( durum == true )
		{
			if ( !( transform.position.y >= 18 ) )
			{
				Vector3 position =  transform.position;
				position.y = transform.position.y + 0.250000f;
				this.transform.position = position;
				if ( !audio.isPlaying )
				{
					audio.Play();
				}
			}
		}
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
	
	static seviyesonkapijs()
	{
		durum = false;
		return;
	}
}
