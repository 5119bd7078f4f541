using UnityEngine;

[System.Serializable]
public class seviyesonkapijs : MonoBehaviour
{
	[System.NonSerialized]
	public static bool durum;
	
	public virtual void Start()
	{
		// Start clears the static flag so that a reloaded scene does not open the door again. Once
		// set, it rises 0.25 per frame until y reaches 18.
		durum = false;
		return;
	}
	
	public virtual void Update()
	{
		bool boolean74 =  true;
		if ( durum == boolean74 )
		{
			if ( !( transform.position.y >= 18 ) )
			{
				float num0 =  ( transform.position.y + 0.250000f );
				Vector3 vector182 =  transform.position;
				float num0conv = System.Convert.ToSingle(num0);
				vector182.y = num0conv;
				this.transform.position = vector182;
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
