using UnityEngine;
using Xunit;

// Engine state is static: the tests run one at a time, each from an empty scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds levels from the start's lines, as the game runs them.</summary>
public abstract class Sahne
{
	/// <summary>The crosshair and the hand that uses what it aims at.</summary>
	protected const string Nisan = @"level t
object nokta
object ico off
object gorus
add gorus Collider
add gorus NesnegorkupJS noktaGO=@nokta nesnealicoGO=@ico
object sayfa off
object el
add el NesnealJS sayfaGO=@sayfa
";

	protected readonly Oynatici oynatici = new Oynatici();

	protected Sahne() => Motor.Sifirla();

	protected void Oyna(string satirlar) => oynatici.Calistir(satirlar.Split('\n'));

	protected GameObject Nesne(string ad) => oynatici.Nesne(ad);

	protected T Bilesen<T>(string ad) where T : Component => (T)Nesne(ad).GetComponent(typeof(T));

	protected bool Aktif(string ad) => Nesne(ad).activeSelf;

	protected bool Caliyor(string ad) => Bilesen<AudioSource>(ad).isPlaying;
}
