/*
 * When an object tagged Player enters this trigger, sets playercam's far clip plane to camfar,
 * which is 38.86 unless changed in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class s2camset1 : MonoBehaviour
{
	public Camera playercam;
	public float camfar;
	
	public s2camset1()
	{
		this.camfar = 38.860001f;
		return;
	}
	
	public virtual void Start()
	{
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
			playercam.farClipPlane = camfar;
		}
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
