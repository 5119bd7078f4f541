/*
 * Slides this object along x, 0.01 per frame, between -240.96 and -242, and reports it once to
 * seviye2kapi. While durum is true it moves toward -242 and is counted in tassayi if dogrutassw is
 * set, otherwise in yanlissayi; yerdurum marks it as counted. Once tassayi reaches 4, only correct
 * objects keep moving and none move back.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class seviyeikitasjs : MonoBehaviour
{
	public bool dogrutassw;
	public bool durum;
	public bool yerdurum;
	
	public virtual void Start()
	{
		return;
	}
	
	public virtual void Update()
	{
		if ( durum == true )
		{
			if ( !( transform.position.x <= -242 ) )
			{
				if ( seviye2kapi.tassayi == 4 )
				{
					if ( dogrutassw == true )
					{
						Vector3 position =  transform.position;
						position.x = transform.position.x - 0.010000f;
						this.transform.position = position;
					}
				}
			}
		}
		if ( seviye2kapi.tassayi != 4 )
		{
			if ( durum == true )
			{
				if ( !( transform.position.x <= -242 ) )
				{
					Vector3 position =  transform.position;
					position.x = transform.position.x - 0.010000f;
					this.transform.position = position;
				}
			}
			if ( !durum )
			{
				if ( !( transform.position.x >= -240.960007f ) )
				{
					Vector3 position =  transform.position;
					position.x = transform.position.x + 0.010000f;
					this.transform.position = position;
				}
			}
		}
		if ( durum == true )
		{
			if ( yerdurum == true )
			{
				// After a wrong set of four, each counted object uses up one yanlisduzelt and
				// clears durum and yerdurum, so it slides back toward -240.96.
				if ( seviye2kapi.yanlisduzelt > 0 )
				{
					durum = false;
					yerdurum = false;
					seviye2kapi.yanlisduzelt--;
					Debug.Log(RuntimeServices.op_Addition("Yanlış düzelt", seviye2kapi.yanlisduzelt));
				}
			}
		}
		// This runs after the reset check, so an object reset this frame has durum false and is
		// not counted again.
		if ( durum == true )
		{
			if ( !yerdurum )
			{
				if ( dogrutassw == true )
				{
					yerdurum = true;
					seviye2kapi.tassayi++;
					Debug.Log(seviye2kapi.tassayi);
				}
			}
		}
		if ( durum == true )
		{
			if ( !yerdurum )
			{
				if ( !dogrutassw )
				{
					yerdurum = true;
					seviye2kapi.yanlissayi++;
				}
			}
		}
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
