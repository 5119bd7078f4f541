/*
 * On the first entry of an object tagged Player, plays dusmesesgo's audio and schedules dusmetas's
 * audio 0.6 seconds later; durum blocks every later entry.
 */
using UnityEngine;

[System.Serializable]
public class s3SesaktifgoJS : MonoBehaviour
{
	public GameObject dusmetas;
	public GameObject dusmesesgo;
	public bool durum;
	
	public virtual void Start()
	{
		durum = false;
		return;
	}
	
	public virtual void Update()
	{
		return;
	}
	
	public virtual void OnTriggerEnter( Collider temas )
	{
		if ( temas.gameObject.tag == "Player" )
		{
			if ( !durum )
			{
				Debug.Log("playerrrrrr");
				durum = true;
				dusmesesgo.audio.Play();
				// Invoke counts scaled time, so a time scale above 1 shortens this delay in real
				// time.
				Invoke("dusmefn", 0.600000f);
			}
		}
		return;
	}
	
	public virtual void dusmefn()
	{
		dusmetas.audio.Play();
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
