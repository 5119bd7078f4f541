/*
 * While a Player stays in contact, moves this object up by yukarihiz per frame toward y 11.59;
 * otherwise it moves down toward -43.82. Its audio restarts whenever it has stopped while moving.
 * OnCollisionStay sets hareketsw, and OnCollisionExit stops the sound and clears it.
 */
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
	
	public virtual void Update()
	{
		if ( hareketsw == true )
		{
			if ( !( transform.position.y >= 11.590000f ) )
			{
				Vector3 position =  transform.position;
				position.y = transform.position.y + yukarihiz;
				this.transform.position = position;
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
				Vector3 position =  transform.position;
				position.y = transform.position.y - yukarihiz;
				this.transform.position = position;
				if ( !audio.isPlaying )
				{
					audio.Stop();
					audio.Play();
				}
			}
		}
		// Below -43.7 any sound is stopped after the move above, so the last steps near the bottom
		// stay silent.
		if ( !( transform.position.y >= -43.700001f ) )
		{
			if ( audio.isPlaying == true )
			{
				audio.Stop();
			}
		}
		return;
	}
	
	public virtual void OnCollisionStay( Collision temas )
	{
		if ( temas.gameObject.tag == "Player" )
		{
			hareketsw = true;
		}
		return;
	}
	
	public virtual void OnCollisionExit( Collision temas )
	{
		if ( temas.gameObject.tag == "Player" )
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
