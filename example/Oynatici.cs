// The start: a console program that plays the engine's part on the stand-in engine. It reads
// level definitions, then play lines (see the README), builds each level the game loads from its
// lines, and feeds keys, clicks and contacts to the game's scripts.
using System.Globalization;
using System.Reflection;
using UnityEngine;

public class Oynatici
{
	/// <summary>
	/// One list per level line, in the same order as Motor.Seviyeler, holding the split lines that
	/// follow it until the next level or play line; they are replayed each time that level loads.
	/// </summary>
	readonly List<List<string[]>> seviyeler = new List<List<string[]>>();
	/// <summary>
	/// False while level definitions are read; the play line sets it, and every later line is a
	/// play command.
	/// </summary>
	bool oynaniyor;

	public static void Main(string[] args)
	{
		var oynatici = new Oynatici();
		// With a path argument the lines come from that file, otherwise from standard input until
		// it ends.
		oynatici.Calistir(args.Length > 0 ? File.ReadLines(args[0]) : ConsoleSatirlari());
	}

	static IEnumerable<string> ConsoleSatirlari()
	{
		for (string satir; (satir = Console.ReadLine()) != null;) yield return satir;
	}

	/// <summary>Runs the lines until they end or the game quits.</summary>
	public void Calistir(IEnumerable<string> satirlar)
	{
		foreach (var satir in satirlar)
		{
			// Checked before each line, so once a script calls Application.Quit the remaining
			// lines are ignored.
			if (Application.cikildi) return;
			// Text after # is dropped and the rest is split on whitespace: "key W down # walk"
			// gives key, W, down, and a blank or comment-only line gives nothing and is skipped.
			var parca = satir.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (parca.Length > 0) Komut(parca);
		}
	}

	void Komut(string[] parca)
	{
		if (!oynaniyor)
		{
			// Lines before play other than level and play are added to the most recent level, so a
			// level line must come before them.
			if (parca[0] == "level")
			{
				Motor.Seviyeler.Add(parca[1]);
				seviyeler.Add(new List<string[]>());
			}
			else if (parca[0] == "play")
			{
				oynaniyor = true;
				// Every load, including one a script asks for, empties the scene and replays the
				// stored lines, so a level always starts from its definition.
				Motor.SeviyeKurucu = seviye => seviyeler[seviye].ForEach(Kur);
				Motor.SeviyeYukle(0);
			}
			else seviyeler[^1].Add(parca);
			return;
		}
		// A first word not listed here goes to Kur, so object, add and set lines also work during
		// play.
		switch (parca[0])
		{
			case "key":
				Input.TusAyarla(Enum.Parse<KeyCode>(parca[1]), parca[2] == "down");
				break;
			case "mouse":
				Input.mousePosition = new Vector3(Sayi(parca[1]), Sayi(parca[2]), 0);
				break;
			case "button":
				Input.FareTusuAyarla(int.Parse(parca[1]), parca[2] == "down");
				break;
			case "axis":
				// Every word between the first and the last is the axis name: "axis Mouse X 0.5"
				// sets "Mouse X" to 0.5.
				Input.EksenAyarla(string.Join(" ", parca[1..^1]), Sayi(parca[^1]));
				break;
			case "send":
				// With no fourth word the message gets null; a word with a comma gives a Vector2
				// of its first two parts, and anything else gives a float.
				object arguman = parca.Length < 4 ? null : parca[3].Contains(',') ? new Vector2(Vektor(parca[3]).x, Vektor(parca[3]).y) : Sayi(parca[3]);
				Nesne(parca[1]).SendMessage(parca[2], arguman);
				break;
			case "collide":
			case "trigger":
				// The fourth word is the phase: "collide a b enter" sends OnCollisionEnter to both
				// objects.
				Motor.Temas(Nesne(parca[1]), Nesne(parca[2]), parca[0] == "trigger", parca[3]);
				break;
			case "frames":
				// The loop stops early if a frame quits the game.
				for (int i = int.Parse(parca[1]); i > 0 && !Application.cikildi; i--) Motor.Kare();
				break;
			case "show":
				Goster(parca[1]);
				break;
			default:
				Kur(parca);
				break;
		}
	}

	/// <summary>The level lines: object, add and set.</summary>
	void Kur(string[] parca)
	{
		if (parca[0] == "object")
		{
			var nesne = new GameObject(parca[1]);
			// OrderBy on !StartsWith puts in= first, because false sorts before true, and keeps
			// the other options in order. The parent is therefore set before at, turn and scale,
			// which are then local to it.
			foreach (var secenek in parca.Skip(2).OrderBy(s => !s.StartsWith("in=")))
			{
				// The value is everything after the first =; off has none and needs none. Unknown
				// options are ignored.
				string deger = secenek.Substring(secenek.IndexOf('=') + 1);
				switch (secenek.Split('=')[0])
				{
					case "tag": nesne.tag = deger; break;
					case "layer": nesne.layer = int.Parse(deger); break;
					case "at": nesne.transform.localPosition = Vektor(deger); break;
					case "turn": nesne.transform.localRotation = Quaternion.Euler(Vektor(deger)); break;
					case "scale": nesne.transform.localScale = Vektor(deger); break;
					case "in": nesne.transform.parent = Nesne(deger).transform; break;
					case "off": nesne.SetActive(false); break;
				}
			}
			return;
		}
		var sahip = Nesne(parca[1]);
		var tur = Tur(parca[2]);
		// add makes a new component; set, or any other first word, changes the first existing
		// component of that type.
		var bilesen = parca[0] == "add" ? sahip.AddComponent(tur) : sahip.GetComponent(tur);
		foreach (var atama in parca.Skip(3))
		{
			// Only the first = splits, so a value may contain more of them.
			string ad = atama.Substring(0, atama.IndexOf('=')), deger = atama.Substring(ad.Length + 1);
			var flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
			// A public field is tried before a property, and static ones are allowed too. A name
			// that is neither fails with an exception.
			if (tur.GetField(ad, flags) is FieldInfo alan) alan.SetValue(bilesen, Deger(alan.FieldType, deger));
			else tur.GetProperty(ad, flags).SetValue(bilesen, Deger(tur.GetProperty(ad, flags).PropertyType, deger));
		}
	}

	/// <summary>A number, true/false, X,Y,Z, a word, or @OBJECT: the object or its component of that type.</summary>
	object Deger(Type tur, string deger)
	{
		// For a GameObject member, @Name gives the object; otherwise it gives that object's first
		// component of the member's type.
		if (deger.StartsWith("@")) return tur == typeof(GameObject) ? Nesne(deger.Substring(1)) : Nesne(deger.Substring(1)).GetComponent(tur);
		if (tur == typeof(Vector3)) return Vektor(deger);
		// Invariant culture, so 1.5 reads the same in every locale; a bool takes true or false.
		return Convert.ChangeType(deger, tur, CultureInfo.InvariantCulture);
	}

	/// <summary>A class of the game first, else of the engine.</summary>
	static Type Tur(string ad) =>
		typeof(ControlJS).Assembly.GetType(ad) ?? typeof(GameObject).Assembly.GetType(ad) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + ad);

	/// <summary>The object of that name, active or not.</summary>
	public GameObject Nesne(string ad) =>
		Motor.Nesneler.FirstOrDefault(n => n.name == ad) ?? throw new ArgumentException("No object named " + ad);

	static float Sayi(string metin) => float.Parse(metin, CultureInfo.InvariantCulture);

	static Vector3 Vektor(string metin)
	{
		var s = metin.Split(',').Select(Sayi).ToArray();
		// "1,2" gives (1, 2, 0).
		return new Vector3(s[0], s[1], s.Length > 2 ? s[2] : 0);
	}

	void Goster(string ad)
	{
		// Unlike Nesne, a missing name does not throw; it is tried as PlayerPrefs and then as a
		// class.
		var nesne = Motor.Nesneler.FirstOrDefault(n => n.name == ad);
		if (nesne != null)
		{
			var t = nesne.transform;
			Console.WriteLine($"{ad} active={nesne.activeSelf} position={t.position} rotation={t.eulerAngles} scale={t.localScale}");
			foreach (var bilesen in nesne.GetComponents(typeof(Component)).Where(b => !(b is Transform)))
			{
				// Each class from the component's own up to, but not including, Component prints
				// only the members it declares. Each member is therefore printed once, inherited
				// ones such as enabled included, and Component's own members are left out.
				for (var tur = bilesen.GetType(); tur != typeof(Component); tur = tur.BaseType)
				{
					Uyeler(tur, bilesen, "  " + bilesen.GetType().Name, BindingFlags.Instance | BindingFlags.DeclaredOnly);
				}
			}
		}
		else if (ad == "PlayerPrefs")
		{
			foreach (var anahtar in PlayerPrefs.Anahtarlar) Console.WriteLine($"PlayerPrefs.{anahtar.Key}={Yaz(anahtar.Value)}");
		}
		else if (Tur(ad) is Type tur) Uyeler(tur, null, ad, BindingFlags.Static);
		else Console.WriteLine($"{ad}: no such object in the scene, nor PlayerPrefs or a class");
	}

	static void Uyeler(Type tur, object sahip, string onek, BindingFlags flags)
	{
		foreach (var uye in tur.GetMembers(flags | BindingFlags.Public))
		{
			if (uye is FieldInfo alan) Console.WriteLine($"{onek}.{alan.Name}={Yaz(alan.GetValue(sahip))}");
			// Indexers are skipped, since reading one needs an index.
			if (uye is PropertyInfo ozellik && ozellik.GetIndexParameters().Length == 0) Console.WriteLine($"{onek}.{ozellik.Name}={Yaz(ozellik.GetValue(sahip))}");
		}
	}

	/// <summary>
	/// A destroyed Unity object prints null through its bool conversion, and numbers print with a
	/// dot in every culture.
	/// </summary>
	static string Yaz(object deger) => deger switch
	{
		null => "null",
		UnityEngine.Object nesne => nesne ? nesne.name : "null",
		IFormattable sayi => sayi.ToString(null, CultureInfo.InvariantCulture),
		_ => deger.ToString(),
	};
}
