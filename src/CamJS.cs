/*
 * Casts a 5-unit ray forward from this object on each physics step and publishes what it hits
 * through static fields. A hit tagged altsinir sets sinirdurum to -1, ustsinir sets 1, any other
 * tag sets 0, and a miss leaves it unchanged. A hit tagged hitsp writes the object's name and true
 * into NesnealJS statics, enlarges noktaGO and shows nesnealicoGO. Otherwise that flag goes false
 * and both revert.
 */
using UnityEngine;

[System.Serializable]
public class CamJS : MonoBehaviour
{
	public GameObject noktaGO;
	
	public GameObject nesnealicoGO;
	
	[System.NonSerialized]
	public static int sinirdurum;
	
	public int bldurum;
	
	public virtual void Start()
	{
		return;
	}
	
	public virtual void Update()
	{
		return;
	}
	
	public virtual void FixedUpdate()
	{
		RaycastHit hit =  new RaycastHit();
		if ( Physics.Raycast(transform.position, transform.TransformDirection(Vector3.forward), out hit, 5) )
		{
			if ( hit.collider.gameObject.tag == "altsinir" )
			{
				sinirdurum = -1;
			}
			if ( hit.collider.gameObject.tag == "ustsinir" )
			{
				sinirdurum = 1;
			}
			if ( hit.collider.gameObject.tag != "ustsinir" )
			{
				if ( hit.collider.gameObject.tag != "altsinir" )
				{
					sinirdurum = 0;
				}
			}
		}
		// The same ray is cast a second time; the first result only decides sinirdurum.
		if ( Physics.Raycast(transform.position, transform.TransformDirection(Vector3.forward), out hit, 5) && hit.collider.gameObject.tag == "hitsp" )
		{
			NesnealJS.degiskenyaz = hit.collider.gameObject.name;
			NesnealJS.durumbol = true;
			// Only x and y scale change (0.1 on a hitsp hit, 0.03 otherwise); z keeps its current
			// value.
			Vector3 localScale =  noktaGO.transform.localScale;
			localScale.x = 0.100000f;
			noktaGO.transform.localScale = localScale;
			Vector3 localScale2 =  noktaGO.transform.localScale;
			localScale2.y = 0.100000f;
			noktaGO.transform.localScale = localScale2;
			nesnealicoGO.SetActive(true);
		}
		else
		{
			NesnealJS.durumbol = false;
			Vector3 localScale =  noktaGO.transform.localScale;
			localScale.x = 0.030000f;
			noktaGO.transform.localScale = localScale;
			Vector3 localScale2 =  noktaGO.transform.localScale;
			localScale2.y = 0.030000f;
			noktaGO.transform.localScale = localScale2;
			nesnealicoGO.SetActive(false);
		}
		Debug.DrawRay(transform.position, transform.TransformDirection(new Vector3(0, 0, 5)), Color.blue);
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
	
	static CamJS()
	{
		sinirdurum = 0;
		return;
	}
}
