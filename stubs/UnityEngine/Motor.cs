// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform) and its frame loop. Only what the game's scripts in src/ use, plus
// Motor: the host's part (run a frame, load a level, deliver a contact, empty the scene).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool yokedildi;

		public virtual string name { get; set; } = string.Empty;

		/// <summary>A destroyed or missing object converts to false.</summary>
		public static implicit operator bool(Object nesne) => (object)nesne != null && !nesne.yokedildi;

		public static void Destroy(Object nesne) => Motor.YokEt((GameObject)nesne);

		public static void DestroyObject(Object nesne) => Motor.YokEt((GameObject)nesne);
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> bilesenler = new List<Component>();
		bool aktif = true;

		public string tag { get; set; } = "Untagged";

		public int layer { get; set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			Motor.nesneler.Add(this);
		}

		public Transform transform { get; }

		public GameObject gameObject => this;

		public bool activeSelf => aktif;

		public bool activeInHierarchy => aktif && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>Switching an inactive object on plays its particle system again, as on waking.</summary>
		public void SetActive(bool value)
		{
			if (value && !aktif && particleSystem != null) particleSystem.isPlaying = true;
			aktif = value;
		}

		public AudioSource audio => (AudioSource)GetComponent(typeof(AudioSource));

		public Animation animation => (Animation)GetComponent(typeof(Animation));

		public ParticleSystem particleSystem => (ParticleSystem)GetComponent(typeof(ParticleSystem));

		/// <summary>The first active object with this name.</summary>
		public static GameObject Find(string name) =>
			Motor.nesneler.FirstOrDefault(nesne => nesne.name == name && nesne.activeInHierarchy);

		public Component GetComponent(Type type) => bilesenler.FirstOrDefault(type.IsInstanceOfType);

		public Component[] GetComponents(Type type) => bilesenler.Where(type.IsInstanceOfType).ToArray();

		public Component AddComponent(Type componentType)
		{
			var bilesen = (Component)Activator.CreateInstance(componentType);
			bilesen.gameObject = this;
			bilesenler.Add(bilesen);
			return bilesen;
		}

		/// <summary>Calls the method of that name on every script of an active object.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (!activeInHierarchy) return;
			foreach (var betik in bilesenler.OfType<MonoBehaviour>().ToList())
			{
				Motor.Mesaj(betik, methodName, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name
		{
			get => gameObject.name;
			set => gameObject.name = value;
		}

		/// <summary>Gets and sets the active state of the object.</summary>
		public bool active
		{
			get => gameObject.activeSelf;
			set => gameObject.SetActive(value);
		}

		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		public Rigidbody rigidbody => (Rigidbody)GetComponent(typeof(Rigidbody));

		public Animation animation => gameObject.animation;

		public AudioSource audio => gameObject.audio;

		public Collider collider => (Collider)GetComponent(typeof(Collider));

		public Light light => (Light)GetComponent(typeof(Light));

		public GUITexture guiTexture => (GUITexture)GetComponent(typeof(GUITexture));

		public ParticleSystem particleSystem => gameObject.particleSystem;
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	/// <summary>
	/// A script. The engine finds its messages (Awake, Main, Start, FixedUpdate, Update, LateUpdate,
	/// clicks and contacts) by name on its class; this class declares none.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool basladi;

		public void Invoke(string methodName, float time) => Motor.cagrilar.Add((this, methodName, Motor.saat + time));

		public void CancelInvoke(string methodName) => Motor.cagrilar.RemoveAll(c => c.betik == this && c.ad == methodName);

		public bool IsInvoking(string methodName) => Motor.cagrilar.Exists(c => c.betik == this && c.ad == methodName);
	}

	public class Transform : Component
	{
		Transform ebeveyn;
		internal readonly List<Transform> cocuklar = new List<Transform>();

		public Vector3 localPosition { get; set; }

		public Quaternion localRotation { get; set; } = Quaternion.identity;

		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		/// <summary>Setting the parent keeps the world position and rotation.</summary>
		public Transform parent
		{
			get => ebeveyn;
			set
			{
				Vector3 konum = position;
				Quaternion donus = rotation;
				ebeveyn?.cocuklar.Remove(this);
				ebeveyn = value;
				ebeveyn?.cocuklar.Add(this);
				position = konum;
				rotation = donus;
			}
		}

		public Transform root => ebeveyn == null ? this : ebeveyn.root;

		public void DetachChildren()
		{
			foreach (var cocuk in cocuklar.ToList()) cocuk.parent = null;
		}

		public Vector3 position
		{
			get => ebeveyn == null ? localPosition : ebeveyn.position + ebeveyn.rotation * localPosition;
			set => localPosition = ebeveyn == null ? value : Quaternion.Inverse(ebeveyn.rotation) * (value - ebeveyn.position);
		}

		public Quaternion rotation
		{
			get => ebeveyn == null ? localRotation : ebeveyn.rotation * localRotation;
			set => localRotation = ebeveyn == null ? value : Quaternion.Inverse(ebeveyn.rotation) * value;
		}

		public Vector3 eulerAngles => rotation.eulerAngles;

		public Vector3 localEulerAngles => localRotation.eulerAngles;

		public Vector3 forward => rotation * Vector3.forward;

		public Vector3 right => rotation * Vector3.right;

		/// <summary>Turns about the object's own axes, in degrees.</summary>
		public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

		public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
	}

	/// <summary>
	/// The host's part of the engine: the frame loop, level loading and contacts.
	/// </summary>
	public static class Motor
	{
		internal static readonly List<GameObject> nesneler = new List<GameObject>();
		internal static readonly List<(MonoBehaviour betik, string ad, double zaman)> cagrilar = new List<(MonoBehaviour, string, double)>();
		static readonly List<GameObject> silinecek = new List<GameObject>();
		static readonly Dictionary<(Type, string), MethodInfo> yontemler = new Dictionary<(Type, string), MethodInfo>();
		internal static double saat;
		static double fizikBirikimi;
		internal static int istenenSeviye = -1;

		/// <summary>Every object of the scene, active or not.</summary>
		public static IReadOnlyList<GameObject> Nesneler => nesneler;

		/// <summary>The names of the levels, in their build order.</summary>
		public static readonly List<string> Seviyeler = new List<string>();

		/// <summary>Builds the level of that number into the empty scene.</summary>
		public static Action<int> SeviyeKurucu;

		/// <summary>Runs one frame of 0.02 s of real time.</summary>
		public static void Kare()
		{
			var yeniler = Calisanlar().Where(betik => !betik.basladi).ToList();
			foreach (var betik in yeniler)
			{
				betik.basladi = true;
				Mesaj(betik, "Awake");
				Mesaj(betik, "Main");
			}
			foreach (var betik in yeniler) Mesaj(betik, "Start");
			Time.deltaTime = 0.02f * Time.timeScale;
			saat += Time.deltaTime;
			fizikBirikimi += Time.deltaTime;
			while (fizikBirikimi >= Time.fixedDeltaTime - 1e-6)
			{
				fizikBirikimi -= Time.fixedDeltaTime;
				Mesajlar("FixedUpdate");
				foreach (var govde in Bilesenler<Rigidbody>()) govde.Ilerle(Time.fixedDeltaTime);
			}
			while (cagrilar.Count > 0)
			{
				var cagri = cagrilar.OrderBy(c => c.zaman).First();
				if (cagri.zaman > saat + 1e-6) break;
				cagrilar.Remove(cagri);
				if (cagri.betik) Mesaj(cagri.betik, cagri.ad);
			}
			Mesajlar("Update");
			foreach (var animasyon in Bilesenler<Animation>()) animasyon.Ilerle(Time.deltaTime);
			Mesajlar("LateUpdate");
			foreach (var nesne in silinecek) Kaldir(nesne);
			silinecek.Clear();
			Input.KareBitti();
			if (istenenSeviye >= 0) SeviyeYukle(istenenSeviye);
		}

		/// <summary>Empties the scene and loads the level of that number.</summary>
		public static void SeviyeYukle(int seviye)
		{
			istenenSeviye = -1;
			foreach (var nesne in nesneler.ToList()) Kaldir(nesne);
			cagrilar.Clear();
			Application.loadedLevel = seviye;
			Application.loadedLevelName = Seviyeler[seviye];
			SeviyeKurucu?.Invoke(seviye);
		}

		/// <summary>Delivers a contact (a collision, or a trigger) to both objects.</summary>
		public static void Temas(GameObject a, GameObject b, bool tetik, string evre)
		{
			if (!a.activeInHierarchy || !b.activeInHierarchy || Physics.GetIgnoreLayerCollision(a.layer, b.layer)) return;
			string ad = (tetik ? "OnTrigger" : "OnCollision") + char.ToUpper(evre[0]) + evre.Substring(1);
			a.SendMessage(ad, tetik ? b.GetComponent(typeof(Collider)) : new Collision(b));
			b.SendMessage(ad, tetik ? a.GetComponent(typeof(Collider)) : new Collision(a));
		}

		/// <summary>An empty scene, no levels, empty PlayerPrefs and the engine's settings as at start.</summary>
		public static void Sifirla()
		{
			foreach (var nesne in nesneler.ToList()) Kaldir(nesne);
			cagrilar.Clear();
			silinecek.Clear();
			Seviyeler.Clear();
			SeviyeKurucu = null;
			saat = fizikBirikimi = 0;
			istenenSeviye = -1;
			Time.timeScale = 1;
			Time.deltaTime = 0.02f;
			Input.Sifirla();
			PlayerPrefs.degerler.Clear();
			Physics.yoksayilan.Clear();
			Application.loadedLevel = 0;
			Application.loadedLevelName = string.Empty;
			Application.cikildi = false;
			Application.targetFrameRate = -1;
			QualitySettings.SetQualityLevel(0);
			AudioListener.volume = 1;
			Screen.showCursor = false;
		}

		internal static void YokEt(GameObject nesne) => silinecek.Add(nesne);

		static void Kaldir(GameObject nesne)
		{
			foreach (var cocuk in nesne.transform.cocuklar.ToList()) Kaldir(cocuk.gameObject);
			nesne.yokedildi = true;
			nesne.bilesenler.ForEach(bilesen => bilesen.yokedildi = true);
			nesneler.Remove(nesne);
		}

		internal static IEnumerable<T> Bilesenler<T>() where T : Component =>
			nesneler.Where(n => n.activeInHierarchy).SelectMany(n => n.bilesenler.OfType<T>()).ToList();

		static IEnumerable<MonoBehaviour> Calisanlar() => Bilesenler<MonoBehaviour>().Where(betik => betik.enabled);

		static void Mesajlar(string ad)
		{
			foreach (var betik in Calisanlar().Where(betik => betik.basladi)) Mesaj(betik, ad);
		}

		/// <summary>Calls a message by name, with its argument when it takes one.</summary>
		internal static void Mesaj(MonoBehaviour betik, string ad, object deger = null)
		{
			var anahtar = (betik.GetType(), ad);
			if (!yontemler.TryGetValue(anahtar, out var yontem))
			{
				yontem = yontemler[anahtar] = betik.GetType()
					.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(m => m.Name == ad && m.GetParameters().Length <= 1);
			}
			if (yontem == null) return;
			try
			{
				yontem.Invoke(betik, yontem.GetParameters().Length == 1 ? new[] { deger } : null);
			}
			catch (TargetInvocationException hata)
			{
				// As in the engine, a script's error is logged and the frame goes on.
				Console.Error.WriteLine(betik.GetType().Name + "." + ad + ": " + hata.InnerException);
			}
		}
	}
}
