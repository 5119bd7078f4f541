/*
 * Copies animation.isPlaying into yurutme each frame. durum 1 sets seviyesonkapijs.durum, plays
 * kolasagi and rests at 2; durum 3 crossfades kolyukari, sets seviyesonyeralt.durum and returns to
 * 0.
 */
using UnityEngine;

[System.Serializable]
public class kolaktifjs : MonoBehaviour
{
	public int durum;
	public bool yurutme;
	
	public virtual void Start()
	{
		return;
	}
	
	public virtual void Update()
	{
		if ( animation.isPlaying == true )
		{
			yurutme = true;
		}
		else
		{
			yurutme = false;
		}
		if ( durum == 1 )
		{
			seviyesonkapijs.durum = true;
			durum = 2;
			animation.Play("kolasagi");
		}
		if ( durum == 3 )
		{
			durum = 0;
			animation.CrossFade("kolyukari");
			seviyesonyeralt.durum = true;
		}
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
