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
	
	/// <summary>
	/// Casts a 5-unit ray forward from the camera. Tags altsinir and ustsinir set sinirdurum to -1
	/// and 1. Any other hit sets it to 0. A miss leaves it as it was.
	/// </summary>
	public virtual void FixedUpdate()
	{
		RaycastHit hit =  new RaycastHit();
		bool boolean78 =  Physics.Raycast(transform.position, transform.TransformDirection(new Vector3(0, 0, 1)), out hit, 5);
		if ( boolean78 )
		{
			bool boolean79 =  ( hit.collider.gameObject.tag == "altsinir" );
			if ( boolean79 )
			{
				sinirdurum = -1;
			}
			bool boolean80 =  ( hit.collider.gameObject.tag == "ustsinir" );
			if ( boolean80 )
			{
				sinirdurum = 1;
			}
			bool boolean81 =  ( hit.collider.gameObject.tag != "ustsinir" );
			if ( boolean81 )
			{
				bool boolean82 =  ( hit.collider.gameObject.tag != "altsinir" );
				if ( boolean82 )
				{
					sinirdurum = 0;
				}
			}
		}
		// A hit on a "hitsp" object stores its name, enlarges the dot from 0.03 to 0.1 and shows
		// the pick-up icon. Anything else clears them.
		bool boolean83 =  Physics.Raycast(transform.position, transform.TransformDirection(new Vector3(0, 0, 1)), out hit, 5);
		if ( boolean83 && hit.collider.gameObject.tag == "hitsp" )
		{
			NesnealJS.degiskenyaz = ((UnityEngine.Object) hit.collider.gameObject).name;
			NesnealJS.durumbol = true;
			float num0 =  0.100000f;
			Vector3 vector186 =  noktaGO.transform.localScale;
			float num0conv = System.Convert.ToSingle(num0);
			vector186.x = num0conv;
			noktaGO.transform.localScale = vector186;
			float num1 =  0.100000f;
			Vector3 vector187 =  noktaGO.transform.localScale;
			float num0conv2 = System.Convert.ToSingle(num1);
			vector187.y = num0conv2;
			noktaGO.transform.localScale = vector187;
			nesnealicoGO.SetActive(true);
		}
		else
		{
			NesnealJS.durumbol = false;
			float num2 =  0.030000f;
			Vector3 vector188 =  noktaGO.transform.localScale;
			float num0conv3 = System.Convert.ToSingle(num2);
			vector188.x = num0conv3;
			noktaGO.transform.localScale = vector188;
			float num3 =  0.030000f;
			Vector3 vector189 =  noktaGO.transform.localScale;
			float num0conv4 = System.Convert.ToSingle(num3);
			vector189.y = num0conv4;
			noktaGO.transform.localScale = vector189;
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
