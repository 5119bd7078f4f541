/*
 * Sets quality level 3 at start and loads the menu scene 3.09 seconds later through Invoke.
 */
using UnityEngine;

[System.Serializable]
public class c : MonoBehaviour
{

	public virtual void Start()
	{
		QualitySettings.SetQualityLevel(3);
		Invoke("basla", 3.09f);
		return;
	}
	
	public virtual void Update()
	{
		return;
	}
	
	public virtual void basla()
	{
		Application.LoadLevel("menu");
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
