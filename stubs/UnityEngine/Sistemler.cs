// Stand-in for the Unity engine's static services (Time, Input, PlayerPrefs, Application, Physics,
// QualitySettings, Screen, AudioListener, Debug): only what the game's scripts use, plus the
// setters through which the host plays the engine's part.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		static float olcek = 1;

		/// <summary>One frame is 0.02 s of real time, scaled by timeScale.</summary>
		public static float deltaTime { get; internal set; } = 0.02f;

		/// <summary>
		/// Fixed at 0.02 and read-only here; in Unity it can be set, and 0.02 is only its default.
		/// </summary>
		public static float fixedDeltaTime => 0.02f;

		public static float timeScale
		{
			get => olcek;
			set => olcek = Math.Max(0, value);
		}
	}

	/// <summary>
	/// Only these keys exist here, numbered from 0; Unity's KeyCode has many more, with other
	/// values such as Space 32 and A 97.
	/// </summary>
	public enum KeyCode
	{
		A,
		C,
		D,
		E,
		S,
		W,
		Space,
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> basili = new HashSet<KeyCode>(), inen = new HashSet<KeyCode>(), kalkan = new HashSet<KeyCode>();
		static readonly HashSet<int> fareTuslari = new HashSet<int>();
		static readonly Dictionary<string, float> eksenler = new Dictionary<string, float>();

		public static Vector3 mousePosition { get; set; }

		public static bool GetKey(KeyCode key) => basili.Contains(key);

		public static bool GetKeyDown(KeyCode key) => inen.Contains(key);

		public static bool GetKeyUp(KeyCode key) => kalkan.Contains(key);

		public static bool GetMouseButton(int button) => fareTuslari.Contains(button);

		/// <summary>
		/// An axis that was never set reads 0 here; Unity throws for an axis that is not set up in
		/// its input settings.
		/// </summary>
		public static float GetAxis(string axisName) => eksenler.TryGetValue(axisName, out float deger) ? deger : 0;

		/// <summary>Presses or releases a key; down and up last for the next frame.</summary>
		public static void TusAyarla(KeyCode tus, bool basik)
		{
			if (basik && basili.Add(tus)) inen.Add(tus);
			if (!basik && basili.Remove(tus)) kalkan.Add(tus);
		}

		public static void FareTusuAyarla(int tus, bool basik)
		{
			if (basik) fareTuslari.Add(tus);
			else fareTuslari.Remove(tus);
		}

		public static void EksenAyarla(string ad, float deger) => eksenler[ad] = deger;

		internal static void KareBitti()
		{
			inen.Clear();
			kalkan.Clear();
		}

		internal static void Sifirla()
		{
			basili.Clear();
			KareBitti();
			fareTuslari.Clear();
			eksenler.Clear();
			mousePosition = Vector3.zero;
		}
	}

	/// <summary>Saved settings, kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, object> degerler = new SortedDictionary<string, object>();

		public static IEnumerable<KeyValuePair<string, object>> Anahtarlar => degerler;

		public static string GetString(string key) => degerler.TryGetValue(key, out var d) && d is string s ? s : string.Empty;

		public static float GetFloat(string key) => degerler.TryGetValue(key, out var d) && d is float f ? f : 0;

		public static int GetInt(string key) => degerler.TryGetValue(key, out var d) && d is int i ? i : 0;

		public static void SetString(string key, string value) => degerler[key] = value;

		public static void SetFloat(string key, float value) => degerler[key] = value;

		public static void SetInt(string key, int value) => degerler[key] = value;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		public static string loadedLevelName { get; internal set; } = string.Empty;

		public static int targetFrameRate { get; set; } = -1;

		/// <summary>Set by Quit; the host stops.</summary>
		public static bool cikildi { get; internal set; }

		/// <summary>Loads the level at the end of the frame.</summary>
		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= Motor.Seviyeler.Count)
			{
				Console.WriteLine("Level " + index + " is not a level.");
				return;
			}
			Motor.istenenSeviye = index;
		}

		public static void LoadLevel(string name)
		{
			int index = Motor.Seviyeler.IndexOf(name);
			if (index < 0) Console.WriteLine("Level '" + name + "' is not a level.");
			else LoadLevel(index);
		}

		public static void Quit() => cikildi = true;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		internal static readonly HashSet<(int, int)> yoksayilan = new HashSet<(int, int)>();

		/// <summary>
		/// Tests a box the size of each active collider's localScale around its position, nearest
		/// first, leaving out boxes the ray starts in.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			var yon = direction.normalized;
			hitInfo = new RaycastHit();
			float enYakin = distance;
			foreach (var kutu in Motor.Bilesenler<Collider>())
			{
				Vector3 merkez = kutu.transform.position, boyut = kutu.transform.localScale;
				float giris = float.NegativeInfinity, cikis = float.PositiveInfinity;
				for (int eksen = 0; eksen < 3; eksen++)
				{
					float o = Eksen(origin, eksen) - Eksen(merkez, eksen), y = Eksen(yon, eksen), yarim = Math.Abs(Eksen(boyut, eksen)) / 2;
					if (Math.Abs(y) < 1e-9f)
					{
						if (Math.Abs(o) > yarim) cikis = float.NegativeInfinity;
						continue;
					}
					float t1 = (-yarim - o) / y, t2 = (yarim - o) / y;
					giris = Math.Max(giris, Math.Min(t1, t2));
					cikis = Math.Min(cikis, Math.Max(t1, t2));
				}
				if (giris <= cikis && giris >= 0 && giris <= enYakin)
				{
					enYakin = giris;
					hitInfo.collider = kutu;
				}
			}
			return hitInfo.collider != null;
		}

		public static bool Raycast(Ray ray) => Raycast(ray.origin, ray.direction, out _, float.PositiveInfinity);

		static float Eksen(Vector3 v, int eksen) => eksen == 0 ? v.x : eksen == 1 ? v.y : v.z;

		public static void IgnoreLayerCollision(int layer1, int layer2) => yoksayilan.Add((Math.Min(layer1, layer2), Math.Max(layer1, layer2)));

		public static bool GetIgnoreLayerCollision(int layer1, int layer2) => yoksayilan.Contains((Math.Min(layer1, layer2), Math.Max(layer1, layer2)));
	}

	public enum QualityLevel
	{
		Fast = 1,
		Simple = 2,
		Good = 3,
	}

	public static class QualitySettings
	{
		public static QualityLevel currentLevel { get; set; }

		public static void SetQualityLevel(int index) => currentLevel = (QualityLevel)index;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280×720 and settable here; in Unity both are read-only and report the real
		/// screen or window size.
		/// </summary>
		public static int width { get; set; } = 1280;

		public static int height { get; set; } = 720;

		public static bool showCursor { get; set; }
	}

	public static class AudioListener
	{
		public static float volume { get; set; } = 1;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message ?? "Null");

		/// <summary>Draws nothing here.</summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
