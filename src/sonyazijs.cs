/*
 * At start, sets this object's TextMesh text from the dilbilgi preference. en and tr each select a
 * fixed string, and any other value leaves the text unchanged.
 */
using UnityEngine;

[System.Serializable]
public class sonyazijs : MonoBehaviour
{
	public virtual void Start()
	{
		goster();
		return;
	}
	
	public virtual void Update()
	{
		return;
	}
	
	public virtual void goster()
	{
		if ( PlayerPrefs.GetString("dilbilgi") == "en" )
		{
			((TextMesh) GetComponent( typeof(TextMesh) )).text = "Be continued";
		}
		if ( PlayerPrefs.GetString("dilbilgi") == "tr" )
		{
			((TextMesh) GetComponent( typeof(TextMesh) )).text = "Devam edecek";
		}
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
