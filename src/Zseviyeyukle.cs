/*
 * Loads the scene named in seviyead when clicked; Main turns the cursor visible.
 */
using System;
using UnityEngine;

[Serializable]
public class Zseviyeyukle : MonoBehaviour
{
	public string seviyead;

	public Zseviyeyukle()
	{
		seviyead = string.Empty;
	}

	new public virtual void Start()
	{
	}

	new public virtual void Update()
	{
	}

	new public virtual void OnMouseUp()
	{
		Application.LoadLevel(seviyead);
	}

	new public virtual void Main()
	{
		Screen.showCursor = true;
	}
}
