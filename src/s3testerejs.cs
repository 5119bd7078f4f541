/*
 * Sets the s3testere animation clip to play at 0.6 speed at start.
 */
using UnityEngine;

[System.Serializable]
public class s3testerejs : MonoBehaviour
{
	public virtual void Start()
	{
		animation["s3testere"].speed = 0.600000f;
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
