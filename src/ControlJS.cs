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
		yurusw = false;
		dusmesw = false;
		// The whole game runs at 1.3 times normal time.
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
				float num0 =  PlayerPrefs.GetFloat("savex");
				Vector3 vector190 =  transform.position;
				float num0conv = System.Convert.ToSingle(num0);
				vector190.x = num0conv;
				this.transform.position = vector190;
				float num1 =  PlayerPrefs.GetFloat("savey");
				Vector3 vector191 =  transform.position;
				float num0conv2 = System.Convert.ToSingle(num1);
				vector191.y = num0conv2;
				this.transform.position = vector191;
				float num2 =  PlayerPrefs.GetFloat("savez");
				Vector3 vector192 =  transform.position;
				float num0conv3 = System.Convert.ToSingle(num2);
				vector192.z = num0conv3;
				this.transform.position = vector192;
				float num3 =  PlayerPrefs.GetFloat("saverx");
				Quaternion vector193 =  transform.rotation;
				float num0conv4 = System.Convert.ToSingle(num3);
				vector193.x = num0conv4;
				this.transform.rotation = vector193;
				float num4 =  PlayerPrefs.GetFloat("savery");
				Quaternion vector194 =  transform.rotation;
				float num0conv5 = System.Convert.ToSingle(num4);
				vector194.y = num0conv5;
				this.transform.rotation = vector194;
				float num5 =  PlayerPrefs.GetFloat("saverz");
				Quaternion vector195 =  transform.rotation;
				float num0conv6 = System.Convert.ToSingle(num5);
				vector195.z = num0conv6;
				this.transform.rotation = vector195;
				float num6 =  PlayerPrefs.GetFloat("saverw");
				Quaternion vector196 =  transform.rotation;
				float num0conv7 = System.Convert.ToSingle(num6);
				vector196.w = num0conv7;
				this.transform.rotation = vector196;
			}
		}
		return;
	}
	
	public virtual void dondurFN( Vector2 axis )
	{
		// The mouse input is scaled by the saved mousehiz times 6. Body yaw is unbounded. The
		// camera pitch is held between -54 and 15 degrees by undoing any step that would pass
		// those limits.
		axis = new Vector2(axis.x * ( PlayerPrefs.GetFloat("mousehiz") * 6 ), axis.y * ( PlayerPrefs.GetFloat("mousehiz") * 6 ));
		gameObject.transform.Rotate(0, axis.x, 0);
		karakterkamera.gameObject.transform.Rotate(- axis.y, 0, 0);
		dikeydondurme += - axis.y;
		if ( dikeydondurme > 15 || !( dikeydondurme >= -54 ) )
		{
			karakterkamera.gameObject.transform.Rotate(axis.y, 0, 0);
			dikeydondurme += axis.y;
		}
		return;
	}
	
	public virtual void FixedUpdate()
	{
		bool boolean85 =  true;
		// Falling faster than 4.2 sets dusmesw, so a later landing (yurusw) triggers the screen
		// reload. Falling faster than 4.6 triggers it at once.
		bool boolean86 =  ( rigidbody.velocity.y >= - 4.200000f );
		if ( !boolean86 )
		{
			bool boolean87 =  dusmesw;
			if ( !boolean87 )
			{
				dusmesw = true;
			}
		}
		bool boolean88 =  ( rigidbody.velocity.y >= - 4.600000f );
		if ( !boolean88 )
		{
			float num0 =  1;
			int num0conv = System.Convert.ToInt32(num0);
			EkrankarartJS.yuklebilgi = num0conv;
		}
		if ( dusmesw == boolean85 )
		{
			if ( yurusw == boolean85 )
			{
				float num1 =  1;
				int num0conv2 = System.Convert.ToInt32(num1);
				EkrankarartJS.yuklebilgi = num0conv2;
				dusmesw = false;
			}
		}
		// Off the ground, footsteps stop and the body is pushed down by 0.1 + 1.2·deltaTime per
		// step, on top of gravity.
		bool boolean89 =  !yurusw;
		if ( boolean89 )
		{
			FootStepsRigidbody.yurubilgi = string.Empty;
			float num2 =  ( transform.position.y - ( 0.100000f + ( Time.deltaTime * 1.200000f ) ) );
			Vector3 vector196 =  transform.position;
			float num0conv3 = System.Convert.ToSingle(num2);
			vector196.y = num0conv3;
			this.transform.position = vector196;
		}
		// Crouch states: 0 standing, 1 going down, 2 crouched, 3 getting up. comelsifir resets the
		// state to 0 one second after 3. Any cmsw that was set while crouched forces the get-up.
		bool boolean90 =  ( comelme == 2 );
		if ( boolean90 )
		{
			bool boolean91 =  ( cmsw == boolean85 );
			if ( boolean91 )
			{
				cmsw = false;
				float num3 =  3;
				int num0conv4 = System.Convert.ToInt32(num3);
				comelme = num0conv4;
				float num4 =  0.920000f;
				animation["comel"].time = num4;
				comelcoll.SetActive(false);
				collider.isTrigger = false;
			}
		}
		bool boolean92 =  Input.GetKeyDown(KeyCode.C);
		if ( boolean92 )
		{
			bool boolean93 =  ( comelme == 0 );
			if ( boolean93 )
			{
				float num5 =  1;
				int num0conv5 = System.Convert.ToInt32(num5);
				comelme = num0conv5;
			}
			else
			{
				bool boolean94 =  ( comelme == 2 );
				if ( boolean94 )
				{
					float num6 =  3;
					int num0conv6 = System.Convert.ToInt32(num6);
					comelme = num0conv6;
					float num7 =  0.920000f;
					animation["comel"].time = num7;
					comelcoll.SetActive(false);
					collider.isTrigger = false;
				}
			}
		}
		// The crouch holds at time 0.9 of comel by setting speed to 0. The crouch collider is
		// turned on and the body collider becomes a trigger. Getting up restarts at 0.92 and
		// reverses both.
		bool boolean95 =  ( comelme == 1 );
		if ( boolean95 )
		{
			animation.Stop("Take 002");
			animation.CrossFade("comel");
			animation["comel"].speed = 0.700000f;
			MousefieldJS.tiklandi = 0;
			bool boolean96 =  !( animation["comel"].time <= 0.900000f );
			if ( boolean96 )
			{
				comelcoll.SetActive(true);
				collider.isTrigger = true;
				float num8 =  2;
				int num0conv7 = System.Convert.ToInt32(num8);
				comelme = num0conv7;
				float num9 =  0;
				float num0conv8 = System.Convert.ToSingle(num9);
				animation["comel"].speed = num0conv8;
			}
		}
		bool boolean97 =  ( comelme == 3 );
		if ( boolean97 )
		{
			animation["comel"].speed = 0.600000f;
			animation.CrossFade("comel");
			if ( !IsInvoking("comelsifir") )
			{
				Invoke("comelsifir", 1);
			}
			animation.Play("comel");
		}
		// The static flags let on-screen controls stand in for the keys. A value other than 0 acts
		// as held.
		int num10 =  asagi;
		int num0conv9 = System.Convert.ToInt32(num10);
		bool boolean98 =  ( num0conv9 != 0 );
		if ( !boolean98 )
		{
			boolean98 = Input.GetKey(KeyCode.S);
		}
		if ( boolean98 )
		{
			bool boolean99 =  ( yurusw == boolean85 );
			if ( boolean99 )
			{
				int num11 =  comelme;
				int num0conv10 = System.Convert.ToInt32(num11);
				bool boolean100 =  ( num0conv10 == 0 );
				if ( boolean100 )
				{
					bool boolean101 =  ( basyer == "beton" );
					if ( boolean101 )
					{
						FootStepsRigidbody.yurubilgi = "b1";
					}
					bool boolean102 =  ( basyer == "cimen" );
					if ( boolean102 )
					{
						FootStepsRigidbody.yurubilgi = "c1";
					}
					Debug.Log("geri yuruyorr...");
					animation.Play("geriyuru");
					animation.CrossFade("geriyuru");
					animation["geriyuru"].speed = 1.200000f;
					float num12 =  - 900;
					float num0conv11 = System.Convert.ToSingle(num12);
					Vector3 vector197 =  transform.forward;
					vector197 = vector197.normalized;
					rigidbody.AddForce(vector197 * num0conv11);
				}
				int num13 =  comelme;
				int num0conv12 = System.Convert.ToInt32(num13);
				bool boolean103 =  ( num0conv12 == 2 );
				if ( boolean103 )
				{
					int num14 =  saga;
					int num0conv13 = System.Convert.ToInt32(num14);
					bool boolean104 =  ( num0conv13 == 0 );
					if ( boolean104 )
					{
						int num15 =  sola;
						int num0conv14 = System.Convert.ToInt32(num15);
						bool boolean105 =  ( num0conv14 == 0 );
						if ( boolean105 )
						{
							Debug.Log("asagi yuruyorr...");
							bool boolean106 =  ( basyer == "beton" );
							if ( boolean106 )
							{
								FootStepsRigidbody.yurubilgi = "b1";
							}
							bool boolean107 =  ( basyer == "cimen" );
							if ( boolean107 )
							{
								FootStepsRigidbody.yurubilgi = "c1";
							}
							animation.Play("comelgeri");
							animation.CrossFade("comelgeri");
							animation["comelgeri"].speed = 0.900000f;
							float num16 =  - 450;
							float num0conv15 = System.Convert.ToSingle(num16);
							Vector3 vector198 =  transform.forward;
							vector198 = vector198.normalized;
							rigidbody.AddForce(vector198 * num0conv15);
						}
					}
				}
			}
		}
		int num17 =  sola;
		int num0conv16 = System.Convert.ToInt32(num17);
		bool boolean108 =  ( num0conv16 != 0 );
		if ( !boolean108 )
		{
			boolean108 = Input.GetKey(KeyCode.A);
		}
		if ( boolean108 )
		{
			bool boolean109 =  ( yurusw == boolean85 );
			if ( boolean109 )
			{
				int num18 =  comelme;
				int num0conv17 = System.Convert.ToInt32(num18);
				bool boolean110 =  ( num0conv17 == 0 );
				if ( boolean110 )
				{
					// yukari 2 means running, so the side-step animation is not played while
					// running. The force is still applied.
					int num19 =  yukari;
					int num0conv18 = System.Convert.ToInt32(num19);
					bool boolean111 =  ( num0conv18 < 2 );
					if ( boolean111 )
					{
						bool boolean112 =  ( basyer == "beton" );
						if ( boolean112 )
						{
							FootStepsRigidbody.yurubilgi = "b1";
						}
						bool boolean113 =  ( basyer == "cimen" );
						if ( boolean113 )
						{
							FootStepsRigidbody.yurubilgi = "c1";
						}
						animation.Play("geriyuru");
						animation.CrossFade("geriyuru");
						animation["geriyuru"].speed = 1.200000f;
					}
					float num20 =  - 1150;
					float num0conv19 = System.Convert.ToSingle(num20);
					Vector3 vector199 =  transform.right;
					vector199 = vector199.normalized;
					rigidbody.AddForce(vector199 * num0conv19);
				}
				int num21 =  comelme;
				int num0conv20 = System.Convert.ToInt32(num21);
				bool boolean114 =  ( num0conv20 == 2 );
				if ( boolean114 )
				{
					bool boolean115 =  ( basyer == "beton" );
					if ( boolean115 )
					{
						FootStepsRigidbody.yurubilgi = "b1";
					}
					bool boolean116 =  ( basyer == "cimen" );
					if ( boolean116 )
					{
						FootStepsRigidbody.yurubilgi = "c1";
					}
					animation.Play("comelsol");
					animation.CrossFade("comelsol");
					animation["comelsol"].speed = 0.900000f;
					float num22 =  - 450;
					float num0conv21 = System.Convert.ToSingle(num22);
					Vector3 vector200 =  transform.right;
					vector200 = vector200.normalized;
					rigidbody.AddForce(vector200 * num0conv21);
				}
			}
		}
		int num23 =  saga;
		int num0conv22 = System.Convert.ToInt32(num23);
		bool boolean117 =  ( num0conv22 != 0 );
		if ( !boolean117 )
		{
			boolean117 = Input.GetKey(KeyCode.D);
		}
		if ( boolean117 )
		{
			bool boolean118 =  ( yurusw == boolean85 );
			if ( boolean118 )
			{
				int num24 =  comelme;
				int num0conv23 = System.Convert.ToInt32(num24);
				bool boolean119 =  ( num0conv23 == 0 );
				if ( boolean119 )
				{
					int num25 =  yukari;
					int num0conv24 = System.Convert.ToInt32(num25);
					bool boolean120 =  ( num0conv24 < 2 );
					if ( boolean120 )
					{
						bool boolean121 =  ( basyer == "beton" );
						if ( boolean121 )
						{
							FootStepsRigidbody.yurubilgi = "b1";
						}
						bool boolean122 =  ( basyer == "cimen" );
						if ( boolean122 )
						{
							FootStepsRigidbody.yurubilgi = "c1";
						}
						animation.Play("geriyuru");
						animation.CrossFade("geriyuru");
						animation["geriyuru"].speed = 1.200000f;
					}
					float num26 =  1150;
					float num0conv25 = System.Convert.ToSingle(num26);
					Vector3 vector201 =  transform.right;
					vector201 = vector201.normalized;
					rigidbody.AddForce(vector201 * num0conv25);
				}
				int num27 =  comelme;
				int num0conv26 = System.Convert.ToInt32(num27);
				bool boolean123 =  ( num0conv26 == 2 );
				if ( boolean123 )
				{
					bool boolean124 =  ( basyer == "beton" );
					if ( boolean124 )
					{
						FootStepsRigidbody.yurubilgi = "b1";
					}
					bool boolean125 =  ( basyer == "cimen" );
					if ( boolean125 )
					{
						FootStepsRigidbody.yurubilgi = "c1";
					}
					animation.Play("comelsag");
					animation.CrossFade("comelsag");
					animation["comelsag"].speed = 1.500000f;
					float num28 =  450;
					float num0conv27 = System.Convert.ToSingle(num28);
					Vector3 vector202 =  transform.right;
					vector202 = vector202.normalized;
					rigidbody.AddForce(vector202 * num0conv27);
				}
			}
		}
		// W sets walk (1) and E sets run (2). E is checked second, so it wins when both are held.
		// Releasing either sets yukari back to 0.
		bool boolean126 =  Input.GetKey(KeyCode.W);
		if ( boolean126 )
		{
			float num29 =  1;
			int num0conv28 = System.Convert.ToInt32(num29);
			yukari = num0conv28;
		}
		bool boolean127 =  Input.GetKey(KeyCode.E);
		if ( boolean127 )
		{
			float num30 =  2;
			int num0conv29 = System.Convert.ToInt32(num30);
			yukari = num0conv29;
		}
		bool boolean128 =  Input.GetKeyUp(KeyCode.A);
		if ( !boolean128 )
		{
			bool boolean129 =  Input.GetKeyUp(KeyCode.D);
			if ( !boolean129 )
			{
				boolean129 = Input.GetKeyUp(KeyCode.S);
			}
			boolean128 = boolean129;
		}
		if ( boolean128 )
		{
			FootStepsRigidbody.yurubilgi = string.Empty;
		}
		bool boolean130 =  Input.GetKeyUp(KeyCode.W);
		if ( !boolean130 )
		{
			boolean130 = Input.GetKeyUp(KeyCode.E);
		}
		if ( boolean130 )
		{
			float num31 =  0;
			int num0conv30 = System.Convert.ToInt32(num31);
			yukari = num0conv30;
			FootStepsRigidbody.yurubilgi = string.Empty;
		}
		int num32 =  yukari;
		int num0conv31 = System.Convert.ToInt32(num32);
		bool boolean131 =  ( num0conv31 != 0 );
		if ( boolean131 )
		{
			boolean131 = yurusw;
		}
		if ( boolean131 )
		{
			int num33 =  comelme;
			int num0conv32 = System.Convert.ToInt32(num33);
			bool boolean132 =  ( num0conv32 == 2 );
			if ( boolean132 )
			{
				bool boolean133 =  ( basyer == "beton" );
				if ( boolean133 )
				{
					FootStepsRigidbody.yurubilgi = "b1";
				}
				bool boolean134 =  ( basyer == "cimen" );
				if ( boolean134 )
				{
					FootStepsRigidbody.yurubilgi = "c1";
				}
				animation.CrossFade("comelyuru");
				animation["comelyuru"].speed = 0.500000f;
				float num34 =  520;
				float num0conv33 = System.Convert.ToSingle(num34);
				Vector3 vector203 =  transform.forward;
				vector203 = vector203.normalized;
				rigidbody.AddForce(vector203 * num0conv33);
			}
			int num35 =  comelme;
			int num0conv34 = System.Convert.ToInt32(num35);
			bool boolean135 =  ( num0conv34 == 0 );
			if ( boolean135 )
			{
				animation.CrossFade("Take 001(2)");
				int num36 =  yukari;
				int num0conv35 = System.Convert.ToInt32(num36);
				switch ( num0conv35 )
				{
					case 1:
						animation["Take 001(2)"].speed = 1.200000f;
						bool boolean136 =  ( basyer == "beton" );
						if ( boolean136 )
						{
							FootStepsRigidbody.yurubilgi = "b1";
						}
						bool boolean137 =  ( basyer == "cimen" );
						if ( boolean137 )
						{
							FootStepsRigidbody.yurubilgi = "c1";
						}
						float num37 =  540;
						float num0conv36 = System.Convert.ToSingle(num37);
						Vector3 vector204 =  transform.forward;
						vector204 = vector204.normalized;
						rigidbody.AddForce(vector204 * num0conv36);
						break;
					case 2:
						float num38 =  0;
						float num0conv37 = System.Convert.ToSingle(num38);
						animation["comel"].time = num0conv37;
						bool boolean138 =  ( basyer == "beton" );
						if ( boolean138 )
						{
							FootStepsRigidbody.yurubilgi = "b2";
						}
						bool boolean139 =  ( basyer == "cimen" );
						if ( boolean139 )
						{
							FootStepsRigidbody.yurubilgi = "c2";
						}
						// Running pushes with 1500 along the raw forward vector, against 540 for
						// walking.
						float num39 =  1500;
						float num0conv38 = System.Convert.ToSingle(num39);
						Vector3 vector205 =  transform.forward;
						rigidbody.AddForce(vector205 * num0conv38);
						animation["Take 001(2)"].speed = 1.700000f;
						break;
				}
			}
		}
		else
		{
			int num40 =  comelme;
			int num0conv39 = System.Convert.ToInt32(num40);
			bool boolean140 =  ( num0conv39 == 0 );
			if ( boolean140 )
			{
				animation.CrossFade("Take 002");
				animation["Take 001(2)"].speed = 0.600000f;
				animation["Take 002"].speed = 0.300000f;
				animation["comel"].speed = 0.400000f;
			}
		}
		return;
	}
	
	public virtual void comelsifir()
	{
		float num0 =  0;
		int num0conv = System.Convert.ToInt32(num0);
		comelme = num0conv;
		return;
	}
	
	public virtual void OnCollisionExit( Collision temas6 )
	{
		// Leaving any layer 9 or 10 object counts as leaving the ground. Touching any object above
		// layer 7 counts as grounded.
		bool boolean141 =  ( temas6.gameObject.layer == 10 );
		if ( !boolean141 )
		{
			boolean141 = ( temas6.gameObject.layer == 9 );
		}
		if ( boolean141 )
		{
			yurusw = false;
		}
		return;
	}
	
	/// <summary>
	/// basyer chooses the footstep set: "b" for beton and "c" for grass. It is cleared while not
	/// grounded.
	/// </summary>
	public virtual void OnCollisionStay( Collision temas7 )
	{
		bool boolean142 =  ( yurusw == true );
		if ( boolean142 )
		{
			bool boolean143 =  ( temas7.gameObject.tag == "grass" );
			if ( boolean143 )
			{
				basyer = "cimen";
			}
			else
			{
				bool boolean144 =  ( temas7.gameObject.tag == "beton" );
				if ( boolean144 )
				{
					basyer = "beton";
				}
			}
		}
		else
		{
			basyer = string.Empty;
		}
		bool boolean145 =  ( temas7.gameObject.layer > 7 );
		if ( boolean145 )
		{
			yurusw = true;
		}
		return;
	}
	
	public virtual void OnCollisionEnter( Collision temas5 )
	{
		bool boolean146 =  ( temas5.gameObject.tag == "kazik" );
		if ( boolean146 )
		{
			float num0 =  1;
			int num0conv = System.Convert.ToInt32(num0);
			EkrankarartJS.yuklebilgi = num0conv;
		}
		return;
	}
	
	/// <summary>
	/// A layer-17 trigger saves the scene, position, rotation x/y/z/w and the trigger's name. The
	/// saved name is what Start compares to s1save.
	/// </summary>
	public virtual void OnTriggerEnter( Collider temas1 )
	{
		int num0 =  temas1.gameObject.layer;
		int num0conv = System.Convert.ToInt32(num0);
		bool boolean148 =  ( num0conv == 17 );
		if ( boolean148 )
		{
			Debug.Log(RuntimeServices.op_Addition(((UnityEngine.Object) temas1.gameObject).name, " == Kayıt edildi"));
			PlayerPrefs.SetString("savelevel", Application.loadedLevelName);
			PlayerPrefs.SetFloat("savex", transform.position.x);
			PlayerPrefs.SetFloat("savey", transform.position.y);
			PlayerPrefs.SetFloat("savez", transform.position.z);
			PlayerPrefs.SetFloat("saverx", transform.rotation.x);
			PlayerPrefs.SetFloat("savery", transform.rotation.y);
			PlayerPrefs.SetFloat("saverz", transform.rotation.z);
			PlayerPrefs.SetFloat("saverw", transform.rotation.w);
			PlayerPrefs.SetString("saveyer", ((UnityEngine.Object) temas1.gameObject).name);
		}
		// A "seviyeson" trigger sets yuklebilgi to 2, while falls and kazik hits set it to 1.
		bool boolean149 =  ( temas1.gameObject.tag == "seviyeson" );
		if ( boolean149 )
		{
			float num1 =  2;
			int num0conv2 = System.Convert.ToInt32(num1);
			EkrankarartJS.yuklebilgi = num0conv2;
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
