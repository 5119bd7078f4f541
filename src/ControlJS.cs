/*
 * Drives the player body on each physics step. Keys and the static direction counters add
 * rigidbody forces, pick animation clips and set FootStepsRigidbody.yurubilgi from the surface
 * stored in basyer. Collision callbacks keep yurusw and basyer current, and fast falls set
 * EkrankarartJS.yuklebilgi. The comelme field moves 0 → 1 on a C press, 1 → 2 once the comel clip
 * passes 0.9 s, 2 → 3 on another C press or on cmsw, and 3 → 0 when comelsifir runs one second
 * later. Start resets the statics and restores a checkpoint that OnTriggerEnter saved in
 * PlayerPrefs.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class ControlJS : MonoBehaviour
{
	public float hiz;
	
	[System.NonSerialized]
	public static int yukari;
	
	[System.NonSerialized]
	public static int asagi;
	
	[System.NonSerialized]
	public static int sola;
	
	[System.NonSerialized]
	public static int saga;
	
	[System.NonSerialized]
	public static int comelme;
	
	[System.NonSerialized]
	public static bool cmsw;
	
	public GameObject karakterkamera;
	
	public GameObject comelcoll;
	
	[System.NonSerialized]
	public static bool yurusw;
	
	public string basyer;
	
	[System.NonSerialized]
	public static bool dusmesw;
	
	public float dikeydondurme;
	
	[System.NonSerialized]
	public static string yurubilgi;
	
	public ControlJS()
	{
		this.hiz = 0.200000f;
		this.basyer = string.Empty;
		return;
	}
	
	public virtual void Start()
	{
		// Static fields outlive scene loads, so every counter is reset here to drop values left by
		// an earlier scene.
		yurusw = false;
		dusmesw = false;
		// Time scale 1.3 makes physics steps and Invoke delays pass 30% faster in real time.
		Time.timeScale = 1.300000f;
		yukari = 0;
		asagi = 0;
		sola = 0;
		saga = 0;
		yurubilgi = string.Empty;
		comelme = 0;
		Debug.Log(PlayerPrefs.GetString("saveyer"));
		// A saved position is restored only if the last checkpoint was s1save and the scene is
		// 0Seviye1. The rotation sets x, y, z and w of the quaternion to the raw values saved at
		// the checkpoint.
		if ( PlayerPrefs.GetString("saveyer") == "s1save" )
		{
			if ( Application.loadedLevelName == "0Seviye1" )
			{
				// PlayerPrefs.GetFloat returns 0 for a missing key, so each axis is read from
				// savex, savey or savez and written back one at a time.
				Vector3 position =  transform.position;
				position.x = PlayerPrefs.GetFloat("savex");
				this.transform.position = position;
				Vector3 position2 =  transform.position;
				position2.y = PlayerPrefs.GetFloat("savey");
				this.transform.position = position2;
				Vector3 position3 =  transform.position;
				position3.z = PlayerPrefs.GetFloat("savez");
				this.transform.position = position3;
				Quaternion rotation =  transform.rotation;
				rotation.x = PlayerPrefs.GetFloat("saverx");
				this.transform.rotation = rotation;
				Quaternion rotation2 =  transform.rotation;
				rotation2.y = PlayerPrefs.GetFloat("savery");
				this.transform.rotation = rotation2;
				Quaternion rotation3 =  transform.rotation;
				rotation3.z = PlayerPrefs.GetFloat("saverz");
				this.transform.rotation = rotation3;
				Quaternion rotation4 =  transform.rotation;
				rotation4.w = PlayerPrefs.GetFloat("saverw");
				this.transform.rotation = rotation4;
			}
		}
		return;
	}
	
	public virtual void dondurFN( Vector2 axis )
	{
		// Both axes are scaled by mousehiz × 6. With mousehiz 0.5, a delta of (2, 1) gives a yaw
		// of 6 on the body and a pitch of -1 × 3 = -3 on the camera only.
		axis = new Vector2(axis.x * ( PlayerPrefs.GetFloat("mousehiz") * 6 ), axis.y * ( PlayerPrefs.GetFloat("mousehiz") * 6 ));
		gameObject.transform.Rotate(0, axis.x, 0);
		karakterkamera.gameObject.transform.Rotate(- axis.y, 0, 0);
		dikeydondurme += - axis.y;
		// The step is undone rather than clamped. At a total of 14, axis.y -3 rotates the camera
		// by 3 and gives 17, which is over 15, so the camera rotates back and the total returns to
		// 14.
		if ( dikeydondurme > 15 || !( dikeydondurme >= -54 ) )
		{
			karakterkamera.gameObject.transform.Rotate(axis.y, 0, 0);
			dikeydondurme += axis.y;
		}
		return;
	}
	
	public virtual void FixedUpdate()
	{
		// Falling faster than 4.2 units/s only latches dusmesw, while faster than 4.6 sets
		// yuklebilgi at once.
		if ( !( rigidbody.velocity.y >= - 4.200000f ) )
		{
			if ( !dusmesw )
			{
				dusmesw = true;
			}
		}
		if ( !( rigidbody.velocity.y >= - 4.600000f ) )
		{
			EkrankarartJS.yuklebilgi = 1;
		}
		// A latched fall that ends on ground also sets yuklebilgi, even if 4.6 was never passed.
		if ( dusmesw == true )
		{
			if ( yurusw == true )
			{
				EkrankarartJS.yuklebilgi = 1;
				dusmesw = false;
			}
		}
		// Without ground contact the body is moved down by an extra 0.1 + deltaTime × 1.2 (0.124
		// at a 0.02 s step), and the footstep code is cleared.
		if ( !yurusw )
		{
			FootStepsRigidbody.yurubilgi = string.Empty;
			Vector3 position =  transform.position;
			position.y = transform.position.y - ( 0.100000f + ( Time.deltaTime * 1.200000f ) );
			this.transform.position = position;
		}
		// Ending the hold jumps comel to 0.92 s, hides comelcoll and makes the collider solid
		// again.
		if ( comelme == 2 )
		{
			if ( cmsw == true )
			{
				cmsw = false;
				comelme = 3;
				animation["comel"].time = 0.920000f;
				comelcoll.SetActive(false);
				collider.isTrigger = false;
			}
		}
		if ( Input.GetKeyDown(KeyCode.C) )
		{
			if ( comelme == 0 )
			{
				comelme = 1;
			}
			else
			{
				if ( comelme == 2 )
				{
					comelme = 3;
					animation["comel"].time = 0.920000f;
					comelcoll.SetActive(false);
					collider.isTrigger = false;
				}
			}
		}
		// In state 1 comel plays at 0.7 speed and MousefieldJS.tiklandi is zeroed each step. Once
		// the clip time exceeds 0.9 s the clip is frozen, comelcoll is shown, the collider becomes
		// a trigger and state 2 begins.
		if ( comelme == 1 )
		{
			animation.Stop("Take 002");
			animation.CrossFade("comel");
			animation["comel"].speed = 0.700000f;
			MousefieldJS.tiklandi = 0;
			if ( !( animation["comel"].time <= 0.900000f ) )
			{
				comelcoll.SetActive(true);
				collider.isTrigger = true;
				comelme = 2;
				animation["comel"].speed = 0;
			}
		}
		// The IsInvoking check keeps the repeated state-3 steps from scheduling comelsifir more
		// than once.
		if ( comelme == 3 )
		{
			animation["comel"].speed = 0.600000f;
			animation.CrossFade("comel");
			if ( !IsInvoking("comelsifir") )
			{
				Invoke("comelsifir", 1);
			}
			animation.Play("comel");
		}
		// Backward motion pushes 900 in state 0. In state 2 it pushes 450, and only when neither
		// side counter is set.
		if ( asagi != 0 || Input.GetKey(KeyCode.S) )
		{
			if ( yurusw == true )
			{
				if ( comelme == 0 )
				{
					if ( basyer == "beton" )
					{
						FootStepsRigidbody.yurubilgi = "b1";
					}
					if ( basyer == "cimen" )
					{
						FootStepsRigidbody.yurubilgi = "c1";
					}
					Debug.Log("geri yuruyorr...");
					animation.Play("geriyuru");
					animation.CrossFade("geriyuru");
					animation["geriyuru"].speed = 1.200000f;
					rigidbody.AddForce(transform.forward.normalized * - 900);
				}
				if ( comelme == 2 )
				{
					if ( saga == 0 )
					{
						if ( sola == 0 )
						{
							Debug.Log("asagi yuruyorr...");
							if ( basyer == "beton" )
							{
								FootStepsRigidbody.yurubilgi = "b1";
							}
							if ( basyer == "cimen" )
							{
								FootStepsRigidbody.yurubilgi = "c1";
							}
							animation.Play("comelgeri");
							animation.CrossFade("comelgeri");
							animation["comelgeri"].speed = 0.900000f;
							rigidbody.AddForce(transform.forward.normalized * - 450);
						}
					}
				}
			}
		}
		// Side steps push 1150 in state 0 and 450 in state 2. In state 0 the geriyuru clip is
		// skipped while yukari is 2.
		if ( sola != 0 || Input.GetKey(KeyCode.A) )
		{
			if ( yurusw == true )
			{
				if ( comelme == 0 )
				{
					if ( yukari < 2 )
					{
						if ( basyer == "beton" )
						{
							FootStepsRigidbody.yurubilgi = "b1";
						}
						if ( basyer == "cimen" )
						{
							FootStepsRigidbody.yurubilgi = "c1";
						}
						animation.Play("geriyuru");
						animation.CrossFade("geriyuru");
						animation["geriyuru"].speed = 1.200000f;
					}
					rigidbody.AddForce(transform.right.normalized * - 1150);
				}
				if ( comelme == 2 )
				{
					if ( basyer == "beton" )
					{
						FootStepsRigidbody.yurubilgi = "b1";
					}
					if ( basyer == "cimen" )
					{
						FootStepsRigidbody.yurubilgi = "c1";
					}
					animation.Play("comelsol");
					animation.CrossFade("comelsol");
					animation["comelsol"].speed = 0.900000f;
					rigidbody.AddForce(transform.right.normalized * - 450);
				}
			}
		}
		// Mirrors the A branch with a positive force; comelsag plays at 1.5 speed.
		if ( saga != 0 || Input.GetKey(KeyCode.D) )
		{
			if ( yurusw == true )
			{
				if ( comelme == 0 )
				{
					if ( yukari < 2 )
					{
						if ( basyer == "beton" )
						{
							FootStepsRigidbody.yurubilgi = "b1";
						}
						if ( basyer == "cimen" )
						{
							FootStepsRigidbody.yurubilgi = "c1";
						}
						animation.Play("geriyuru");
						animation.CrossFade("geriyuru");
						animation["geriyuru"].speed = 1.200000f;
					}
					rigidbody.AddForce(transform.right.normalized * 1150);
				}
				if ( comelme == 2 )
				{
					if ( basyer == "beton" )
					{
						FootStepsRigidbody.yurubilgi = "b1";
					}
					if ( basyer == "cimen" )
					{
						FootStepsRigidbody.yurubilgi = "c1";
					}
					animation.Play("comelsag");
					animation.CrossFade("comelsag");
					animation["comelsag"].speed = 1.500000f;
					rigidbody.AddForce(transform.right.normalized * 450);
				}
			}
		}
		// W and E are polled after the side and back branches, so a new yukari is used by the
		// forward block below in the same step.
		if ( Input.GetKey(KeyCode.W) )
		{
			yukari = 1;
		}
		if ( Input.GetKey(KeyCode.E) )
		{
			yukari = 2;
		}
		if ( Input.GetKeyUp(KeyCode.A) || Input.GetKeyUp(KeyCode.D) || Input.GetKeyUp(KeyCode.S) )
		{
			FootStepsRigidbody.yurubilgi = string.Empty;
		}
		if ( Input.GetKeyUp(KeyCode.W) || Input.GetKeyUp(KeyCode.E) )
		{
			yukari = 0;
			FootStepsRigidbody.yurubilgi = string.Empty;
		}
		// Forward motion pushes 520 in state 2. In state 0, yukari 1 pushes 540 with codes b1/c1,
		// and yukari 2 pushes 1500 with a faster clip and codes b2/c2.
		if ( yukari != 0 && yurusw )
		{
			if ( comelme == 2 )
			{
				if ( basyer == "beton" )
				{
					FootStepsRigidbody.yurubilgi = "b1";
				}
				if ( basyer == "cimen" )
				{
					FootStepsRigidbody.yurubilgi = "c1";
				}
				animation.CrossFade("comelyuru");
				animation["comelyuru"].speed = 0.500000f;
				rigidbody.AddForce(transform.forward.normalized * 520);
			}
			if ( comelme == 0 )
			{
				animation.CrossFade("Take 001(2)");
				switch ( yukari )
				{
					case 1:
						animation["Take 001(2)"].speed = 1.200000f;
						if ( basyer == "beton" )
						{
							FootStepsRigidbody.yurubilgi = "b1";
						}
						if ( basyer == "cimen" )
						{
							FootStepsRigidbody.yurubilgi = "c1";
						}
						rigidbody.AddForce(transform.forward.normalized * 540);
						break;
					case 2:
						animation["comel"].time = 0;
						if ( basyer == "beton" )
						{
							FootStepsRigidbody.yurubilgi = "b2";
						}
						if ( basyer == "cimen" )
						{
							FootStepsRigidbody.yurubilgi = "c2";
						}
						rigidbody.AddForce(transform.forward * 1500);
						animation["Take 001(2)"].speed = 1.700000f;
						break;
				}
			}
		}
		else
		{
			// With no forward input in state 0, Take 002 crossfades in and the three clip speeds
			// are lowered.
			if ( comelme == 0 )
			{
				animation.CrossFade("Take 002");
				animation["Take 001(2)"].speed = 0.600000f;
				animation["Take 002"].speed = 0.300000f;
				animation["comel"].speed = 0.400000f;
			}
		}
		return;
	}
	
	/// <summary>
	/// Runs one second (scaled time) after state 3 begins and returns comelme to 0.
	/// </summary>
	public virtual void comelsifir()
	{
		comelme = 0;
		return;
	}
	
	public virtual void OnCollisionExit( Collision temas )
	{
		// Leaving any layer 9 or 10 contact clears yurusw even if other ground contact remains.
		// OnCollisionStay sets it again on the next step.
		if ( temas.gameObject.layer == 10 || temas.gameObject.layer == 9 )
		{
			yurusw = false;
		}
		return;
	}
	
	public virtual void OnCollisionStay( Collision temas )
	{
		// The surface is read only while yurusw is already true, so on the first contact step
		// basyer stays empty and is filled one step later. Tags other than grass and beton keep
		// the previous surface.
		if ( yurusw == true )
		{
			if ( temas.gameObject.tag == "grass" )
			{
				basyer = "cimen";
			}
			else
			{
				if ( temas.gameObject.tag == "beton" )
				{
					basyer = "beton";
				}
			}
		}
		else
		{
			basyer = string.Empty;
		}
		if ( temas.gameObject.layer > 7 )
		{
			yurusw = true;
		}
		return;
	}
	
	public virtual void OnCollisionEnter( Collision temas )
	{
		if ( temas.gameObject.tag == "kazik" )
		{
			// Touching an object tagged kazik sets the same value that a fast fall sets.
			EkrankarartJS.yuklebilgi = 1;
		}
		return;
	}
	
	/// <summary>
	/// A layer-17 trigger saves the scene, position, rotation x/y/z/w and the trigger's name. The
	/// saved name is what Start compares to s1save.
	/// </summary>
	public virtual void OnTriggerEnter( Collider temas )
	{
		if ( temas.gameObject.layer == 17 )
		{
			Debug.Log(RuntimeServices.op_Addition(temas.gameObject.name, " == Kayıt edildi"));
			PlayerPrefs.SetString("savelevel", Application.loadedLevelName);
			PlayerPrefs.SetFloat("savex", transform.position.x);
			PlayerPrefs.SetFloat("savey", transform.position.y);
			PlayerPrefs.SetFloat("savez", transform.position.z);
			PlayerPrefs.SetFloat("saverx", transform.rotation.x);
			PlayerPrefs.SetFloat("savery", transform.rotation.y);
			PlayerPrefs.SetFloat("saverz", transform.rotation.z);
			PlayerPrefs.SetFloat("saverw", transform.rotation.w);
			PlayerPrefs.SetString("saveyer", temas.gameObject.name);
		}
		// This check is separate from the layer check, so a single trigger can both save and set
		// yuklebilgi to 2.
		if ( temas.gameObject.tag == "seviyeson" )
		{
			EkrankarartJS.yuklebilgi = 2;
		}
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
	
	static ControlJS()
	{
		yukari = 0;
		asagi = 0;
		sola = 0;
		saga = 0;
		comelme = 0;
		yurusw = false;
		dusmesw = false;
		yurubilgi = string.Empty;
		return;
	}
}
