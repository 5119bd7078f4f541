/*
 * While the static durum flag is set, moves this object 0.25 per frame along negative x until x is
 * at or below 626.9, restarting its audio whenever it has stopped. Start clears the flag.
 */
using UnityEngine;

[System.Serializable]
public class seviyesonyeralt : MonoBehaviour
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
			if ( !( transform.position.x <= 626.900024f ) )
			{
				Vector3 position =  transform.position;
				position.x = transform.position.x - 0.250000f;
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
	
	static seviyesonyeralt()
	{
		durum = false;
		return;
	}
}
