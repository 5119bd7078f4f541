using UnityEngine;

[System.Serializable]
public class yukaritas1 : MonoBehaviour
{
	public bool hareketsw;
	public bool durumsw;
	public float yukarihiz;
	
	public yukaritas1()
	{
		this.yukarihiz = 0.050000f;
		return;
	}
	
	public virtual void Start()
	{
		return;
	}
	
	/// <summary>
	/// The player standing on it drives it up by yukarihiz per frame to y 11.59. Otherwise it sinks
	/// to y -43.82, and below -43.7 its sound is stopped.
	/// </summary>
	public virtual void Update()
	{
		bool boolean76 =  true;
		if ( hareketsw == boolean76 )
		{
			if ( !( transform.position.y >= 11.590000f ) )
			{
				float num0 =  ( transform.position.y + yukarihiz );
				Vector3 vector184 =  transform.position;
				float num0conv = System.Convert.ToSingle(num0);
				vector184.y = num0conv;
				this.transform.position = vector184;
				if ( !audio.isPlaying )
				{
					audio.Stop();
					audio.Play();
				}
			}
		}
		if ( !hareketsw )
		{
			if ( !( transform.position.y <= -43.820000f ) )
			{
				float num1 =  ( transform.position.y - yukarihiz );
				Vector3 vector185 =  transform.position;
				float num0conv2 = System.Convert.ToSingle(num1);
				vector185.y = num0conv2;
				this.transform.position = vector185;
				if ( !audio.isPlaying )
				{
					audio.Stop();
					audio.Play();
				}
			}
		}
		if ( !( transform.position.y >= -43.700001f ) )
		{
			bool boolean77 =  ( audio.isPlaying == boolean76 );
			if ( boolean77 )
			{
				audio.Stop();
			}
		}
		return;
	}
	
	public virtual void OnCollisionStay( Collision temas24 )
	{
		if ( temas24.gameObject.tag == "Player" )
		{
			hareketsw = true;
		}
		return;
	}
	
	/// <summary>
	/// Leaving the lift stops the sound at once and sends it back down.
	/// </summary>
	public virtual void OnCollisionExit( Collision temas29 )
	{
		if ( temas29.gameObject.tag == "Player" )
		{
			audio.Stop();
			hareketsw = false;
		}
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
