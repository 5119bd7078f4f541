using UnityEngine;

[System.Serializable]
public class seviyesonyeralt : MonoBehaviour
{
	[System.NonSerialized]
	public static bool durum;
	
	public virtual void Start()
	{
		// Clears the shared flag when the scene loads. Once set, the object moves -x by 0.25 per
		// frame down to x 626.9.
		durum = false;
		return;
	}
	
	public virtual void Update()
	{
		bool boolean75 =  true;
		if ( durum == boolean75 )
		{
			if ( !( transform.position.x <= 626.900024f ) )
			{
				float num0 =  ( transform.position.x - 0.250000f );
				Vector3 vector183 =  transform.position;
				float num0conv = System.Convert.ToSingle(num0);
				vector183.x = num0conv;
				this.transform.position = vector183;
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
