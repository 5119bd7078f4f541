/*
 * Sets the pala1 animation clip's playback speed once at start: -0.5 when normal is false, 0.7
 * when true.
 */
using UnityEngine;

[System.Serializable]
public class Animasyongerisar : MonoBehaviour
{
	public bool normal;
	
	public virtual void Start()
	{
		if ( !normal )
		{
			animation["pala1"].speed = -0.500000f;
		}
		else
		{
			animation["pala1"].speed = 0.700000f;
		}
		return;
	}
	
	public virtual void Update()
	{
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
