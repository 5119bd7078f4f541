/*
 * Tests for level pieces: note pages, sliding objects, turning Simgetasjs stones and the door that
 * counts them, the four-stone door, the lever, a trap, a fire icon, a lift, glass, sound triggers,
 * ambient motion and camera followers. Each builds its own t scene or starts from the Nisan
 * fragment. It then steps frames and checks positions, angles, activity, playing sounds and static
 * counters. Tests set S1cikJS.ciksayi and the seviye2kapi counters by hand where they need a known
 * starting value.
 */
using UnityEngine;
using Xunit;

public class ParcaTestleri : Sahne
{
	/// <summary>
	/// Smallest player these tests need: only the Player tag and a collider.
	/// </summary>
	const string Oyuncu = "object oyuncu tag=Player\nadd oyuncu Collider\n";

	[Fact]
	public void Not_sayfasi_tiklaninca_dilindeki_yaziyi_gosterir_kapat_dugmesi_kapatir()
	{
		PlayerPrefs.SetString("dilbilgi", "en");
		// With dilbilgi en, using the note shows en and hides tr. The kapat button then
		// deactivates the whole page.
		Oyna(Nisan + @"object tr in=sayfa
object en in=sayfa off
add sayfa Sayfayazdir yazilar1tr=@tr yazilar1en=@en
object kapat in=sayfa
add kapat kagitkapatJS anaGO=@sayfa
object yazilar1s tag=hitsp layer=9
add yazilar1s Collider
play
frames 1
trigger gorus yazilar1s enter
send el OnMouseDown
frames 1");
		Assert.True(Aktif("en") && !Aktif("tr"));
		Oyna("send kapat OnMouseDown");
		Assert.False(Aktif("sayfa"));
	}

	[Fact]
	public void Kayan_nesne_kullaninca_sinirina_kayar_sure_dolunca_adini_degistirir_tasbit_kendini_yok_eder()
	{
		// Five frames leave asansor at y 0 until durum and durum2 are set. Within 12 frames kayan
		// then reaches x 5 and asansor y 3. Once timout 1 has passed, kayan is gone, almaktancik
		// is true and yerduvar1 plays.
		Oyna(@"level t
object yerduvar1
add yerduvar1 Animation
object kayan
add kayan NesneotohareketJS xbool=true xmax=5 timout=1 addegis=tasbit
add kayan tas1JS
object asansor
add asansor NesneotohareketJS ybool=true ymax=3 timout=1
play
frames 5");
		var kayan = Nesne("kayan");
		Assert.Equal(0f, Nesne("asansor").transform.position.y);
		Oyna("set kayan NesneotohareketJS durum=1 durum2=1\nset asansor NesneotohareketJS durum=1 durum2=1\nframes 12");
		Assert.Equal((5f, 3f), (kayan.transform.position.x, Nesne("asansor").transform.position.y));
		NesnegorkupJS.almaktancik = false;
		Oyna("frames 45");
		Assert.False(kayan);
		Assert.True(NesnegorkupJS.almaktancik && Bilesen<Animation>("yerduvar1").isPlaying);
	}

	[Fact]
	public void Simge_tasi_kullanimda_90_derece_doner_dogru_yerde_bir_kez_sayilir()
	{
		// Each use turns a stone 90 degrees. tas goes 0→90, onto dogruyer 90, and ciksayi counts
		// 1. A second use takes it to 180, off target, and the count drops back to 0.
		Oyna(@"level t
object sayac
add sayac S1cikJS
object tas
add tas AudioSource
add tas Simgetasjs dogruyer=90
object tas0 turn=0,270,0
add tas0 AudioSource
add tas0 Simgetasjs dogruyer=0
object yamuk turn=0,89.9999,0
add yamuk AudioSource
add yamuk Simgetasjs dogruyer=180
play
frames 1
set tas Simgetasjs durumsw=true
frames 2");
		// The stone's sound plays during the turn. By the end it has stopped and donaktif is
		// cleared.
		Assert.True(Caliyor("tas"));
		Oyna("frames 19");
		Assert.Equal((90f, 1), (Nesne("tas").transform.eulerAngles.y, S1cikJS.ciksayi));
		Assert.False(Caliyor("tas") || Bilesen<Simgetasjs>("tas").donaktif);
		Oyna("set tas Simgetasjs durumsw=true\nframes 20");
		Assert.Equal((180f, 0), (Nesne("tas").transform.eulerAngles.y, S1cikJS.ciksayi));
		// 0 is reached past 354 and counted; a yaw just under a whole degree still aims for 180.
		Oyna("set tas0 Simgetasjs durumsw=true\nframes 25");
		Assert.Equal((0f, 1), (Nesne("tas0").transform.eulerAngles.y, S1cikJS.ciksayi));
		// tas0 leaving 0 takes one off the count and yamuk reaching about 180 adds one, so the
		// total stays 1.
		Oyna("set tas0 Simgetasjs durumsw=true\nset yamuk Simgetasjs durumsw=true\nframes 25");
		Assert.Equal((180.0, 1), (Math.Round(Nesne("yamuk").transform.eulerAngles.y), S1cikJS.ciksayi));
	}

	[Fact]
	public void Kapi_yalniz_tam_6_dogru_tasta_mesaleleri_yakip_yukselir_tamamlama_sinirdan_sonra_batar()
	{
		// Twelve objects m1..m12 are wired in as mesale1..mesale12. kapi starts at -19.2 and tamam
		// at -29.98 with sinirsayi 6.
		Oyna("level t\nobject sayac\nadd sayac S1cikJS\n" + string.Concat(Enumerable.Range(1, 12).Select(i => $"object m{i}\n"))
			+ "object kapi at=0,-19.2,0\nadd kapi AudioSource\nadd kapi Kapi1acJS " + string.Join(" ", Enumerable.Range(1, 12).Select(i => $"mesale{i}=@m{i}"))
			+ "\nobject tamam at=0,-29.98,0\nadd tamam AudioSource\nadd tamam SimgeTamamlaJS sinirsayi=6\nplay\nframes 1");
		// The count is written directly: 5 changes nothing. Exactly 6 lights all twelve, plays
		// kapi and lifts it 0.5 in 10 frames. 7 puts them out and lowers it 0.25 in 5 frames, the
		// same 0.05 per frame each way.
		S1cikJS.ciksayi = 5;
		Oyna("frames 2");
		Assert.False(Aktif("m1") || Aktif("m12") || Nesne("kapi").transform.position.y > -19.2f);
		S1cikJS.ciksayi = 6;
		Oyna("frames 10");
		Assert.True(Aktif("m1") && Aktif("m12") && Caliyor("kapi"));
		Assert.Equal(-18.7f, Nesne("kapi").transform.position.y, 3);
		Assert.Equal(-29.98f, Nesne("tamam").transform.position.y);
		S1cikJS.ciksayi = 7;
		Oyna("frames 5");
		Assert.False(Aktif("m1") || Aktif("m12"));
		Assert.Equal(-18.95f, Nesne("kapi").transform.position.y, 3);
		Assert.True(Bilesen<AudioSource>("tamam").mute && !Caliyor("tamam"));
	}

	[Fact]
	public void Tas_yuvaya_inince_simge_tasi_yukselir_kalkinca_iner_golge_tasi_izler()
	{
		// Zeroed so the count seen by the stone's script starts from a known value.
		S1cikJS.ciksayi = 0;
		Oyna(@"level t
object tas at=0,-28.5,0
add tas AudioSource
add tas Simgetasjs
object golge
add tas tasJS tasgolge=@golge
object yuva
add yuva Collider
add yuva Animation
add yuva taskoyyerJS aktifsimgead=tas
object taskutle tag=tas
add taskutle Collider
play
frames 1
collide yuva taskutle enter
frames 10");
		// Contact with the tas-tagged object activates the stone and stops collisions between
		// layers 13 and 14. It also lifts tas from -28.5 to -28, with golge copying its position.
		Assert.True(Bilesen<Simgetasjs>("tas").aktif && Physics.GetIgnoreLayerCollision(13, 14));
		Assert.Equal(-28f, Nesne("tas").transform.position.y, 3);
		Assert.Equal(Nesne("tas").transform.position, Nesne("golge").transform.position);
		// Exit undoes this: after 12 frames the stone is inactive and back near -28.5.
		Oyna("collide yuva taskutle exit\nframes 12");
		Assert.False(Bilesen<Simgetasjs>("tas").aktif);
		Assert.Equal(-28.5f, Nesne("tas").transform.position.y, 1);
	}

	/// <summary>
	/// t1 to t3 start correct and t4 wrong. The first test below marks t4 correct before any durum
	/// is set.
	/// </summary>
	const string Seviye2 = @"level t
object t1
add t1 seviyeikitasjs dogrutassw=true
object t2
add t2 seviyeikitasjs dogrutassw=true
object t3
add t3 seviyeikitasjs dogrutassw=true
object t4
add t4 seviyeikitasjs
object kapi
add kapi AudioSource
add kapi seviye2kapi
play
frames 1
";

	[Fact]
	public void Dort_dogru_tas_kapiyi_7_5_e_kadar_acar()
	{
		// The three static counters carry over between tests, so both tests reset them.
		seviye2kapi.tassayi = seviye2kapi.yanlissayi = seviye2kapi.yanlisduzelt = 0;
		// With all four correct, tassayi reaches 4, the door climbs to at least 7.5 within 160
		// frames and t1 moves to negative x.
		Oyna(Seviye2 + "set t4 seviyeikitasjs dogrutassw=true\n" + string.Concat(Enumerable.Range(1, 4).Select(i => $"set t{i} seviyeikitasjs durum=true\n")) + "frames 160");
		Assert.Equal(4, seviye2kapi.tassayi);
		Assert.True(Nesne("kapi").transform.position.y >= 7.5f);
		Assert.True(Nesne("t1").transform.position.x < 0);
	}

	[Fact]
	public void Yanlis_bir_tas_dort_tasi_da_geri_alir_ve_kapi_kalkmaz()
	{
		seviye2kapi.tassayi = seviye2kapi.yanlissayi = seviye2kapi.yanlisduzelt = 0;
		// With t4 wrong, all four durum flags are cleared within 3 frames, the counters are back
		// at 0 and the door stays at y 0.
		Oyna(Seviye2 + string.Concat(Enumerable.Range(1, 4).Select(i => $"set t{i} seviyeikitasjs durum=true\n")) + "frames 3");
		Assert.Equal((0, 0, 0), (seviye2kapi.tassayi, seviye2kapi.yanlissayi, seviye2kapi.yanlisduzelt));
		Assert.DoesNotContain(Enumerable.Range(1, 4), i => Bilesen<seviyeikitasjs>("t" + i).durum);
		Assert.Equal(0f, Nesne("kapi").transform.position.y);
	}

	[Fact]
	public void Kol_once_son_kapiyi_acar_sonra_zemini_kaydirir_animasyonu_bitmeden_ilerlemez()
	{
		// Two presses two frames apart reach durum 2 while the lever animation plays. After 72
		// frames sonkapi stands at 18. A third press returns durum to 0 and slides yeralt 3.25
		// along x, to 626.75.
		Oyna(Nisan + @"object kol tag=hitsp layer=19
add kol Collider
add kol Animation
add kol kolaktifjs
object sonkapi
add sonkapi AudioSource
add sonkapi seviyesonkapijs
object yeralt at=630,0,0
add yeralt AudioSource
add yeralt seviyesonyeralt
play
frames 1
trigger gorus kol enter
send el OnMouseDown
frames 2
send el OnMouseDown");
		Assert.Equal(2, Bilesen<kolaktifjs>("kol").durum);
		Assert.True(Bilesen<Animation>("kol").isPlaying);
		Oyna("frames 72");
		Assert.Equal(18f, Nesne("sonkapi").transform.position.y);
		Oyna("send el OnMouseDown\nframes 20");
		Assert.Equal(0, Bilesen<kolaktifjs>("kol").durum);
		Assert.Equal(626.75f, Nesne("yeralt").transform.position.x);
	}

	[Fact]
	public void Tuzak_oyuncu_degince_animasyon_ve_ses_bir_saniye_sonra_demir_sesi()
	{
		// Contact with tetik plays the trap's animation and sound at once, with aktif already
		// false after that frame. demir sounds only after 50 more frames.
		Oyna("level t\n" + Oyuncu + @"object demir
add demir AudioSource
object tuzak
add tuzak Animation
add tuzak AudioSource
add tuzak TrapJS demirgo=@demir
object tetik
add tetik Collider
add tetik trapaktifJS trapobje=@tuzak
play
frames 1
collide tetik oyuncu enter
frames 1");
		Assert.True(Bilesen<Animation>("tuzak").isPlaying && Caliyor("tuzak") && !Caliyor("demir"));
		Assert.False(Bilesen<TrapJS>("tuzak").aktif);
		Oyna("frames 50");
		Assert.True(Caliyor("demir"));
	}

	[Fact]
	public void Ates_simgesi_dokununca_4_5_saniye_yanar_180_e_donup_sonraki_dokunusta_geri_doner()
	{
		// atessimgeobje has no @, so it takes simge's name as plain text rather than a reference.
		Oyna("level t\n" + Oyuncu + @"object ates
add ates ParticleSystem
object atesanm
add atesanm Animation
object go1
object simge
add simge atessimgejs atesGO=@ates atesANM=@atesanm GO1=@go1
object uzak
add uzak Collider
add uzak atestuzak1 atessimgeobje=simge
play
frames 1");
		Assert.False(Aktif("ates") || Aktif("atesanm"));
		// Each contact turns simge 1 degree per frame (10 after 10 frames), with go1 one degree
		// behind. After 220 more frames it rests at 180 with the fire off, and the next contact
		// turns it back (170) and restarts the particles.
		Oyna("collide uzak oyuncu enter\nframes 10");
		Assert.True(Aktif("ates") && Aktif("atesanm") && Bilesen<Animation>("atesanm").isPlaying);
		Assert.Equal((10f, 9f), (Nesne("simge").transform.eulerAngles.y, Nesne("go1").transform.eulerAngles.y));
		Oyna("frames 220");
		Assert.Equal(180f, Nesne("simge").transform.eulerAngles.y);
		Assert.False(Aktif("ates") || Bilesen<ParticleSystem>("ates").isPlaying);
		Oyna("collide uzak oyuncu enter\nframes 10");
		Assert.Equal(170f, Nesne("simge").transform.eulerAngles.y);
		Assert.True(Aktif("ates") && Bilesen<ParticleSystem>("ates").isPlaying);
	}

	[Fact]
	public void Asansor_oyuncu_ustundeyken_11_59_a_kadar_yukselir_inince_sesi_durur_ve_alcalir()
	{
		// While the player stays on it, the lift rises 0.02 per frame (11.5 to 11.6 over 5
		// frames). After exit its sound stops and it sinks 0.05 per frame (11.6 to 11.1 over 10).
		Oyna("level t\n" + Oyuncu + @"object asansor at=0,11.5,0
add asansor Collider
add asansor AudioSource
add asansor yukaritas1
play
collide oyuncu asansor stay
frames 1");
		Assert.True(Caliyor("asansor"));
		Oyna("frames 4");
		Assert.Equal(11.6f, Nesne("asansor").transform.position.y, 4);
		Oyna("collide oyuncu asansor exit");
		Assert.False(Caliyor("asansor"));
		Oyna("frames 10");
		Assert.Equal(11.1f, Nesne("asansor").transform.position.y, 4);
	}

	[Fact]
	public void Cam_oyuncu_icindeyken_belirir_cikinca_silinir()
	{
		// Twenty-five frames with nobody inside leave alpha at 0 or below. Ten frames of stay
		// bring it to 0.05–0.1, and one frame after exit it is under 0.05.
		Oyna("level t\n" + Oyuncu + "object cam\nadd cam SpriteRenderer\nadd cam Collider\nadd cam Seviye2glassjs\nplay\nframes 25");
		var renk = Bilesen<SpriteRenderer>("cam");
		Assert.True(renk.color.a <= 0);
		Oyna("trigger oyuncu cam stay\nframes 10");
		Assert.InRange(renk.color.a, 0.05f, 0.1f);
		Oyna("trigger oyuncu cam exit\nframes 1");
		Assert.True(renk.color.a < 0.05f);
	}

	[Fact]
	public void Tetikler_gorus_mesafesini_ayarlar_iki_sesi_bir_kez_calar_hucre_kapisi_hizliyken_ses_verir()
	{
		// Entering alan sets the far clip to 38.86. Entering dusme plays ses1 at once and ses2 on
		// the 30th frame, and a second entry does not replay ses1. The door sounds on hitting the
		// layer-15 object only while it moves, here at 0.5 on x.
		Oyna("level t\n" + Oyuncu + @"object kam
add kam Camera
object alan
add alan Collider
add alan s2camset1 playercam=@kam
object ses1
add ses1 AudioSource
object ses2
add ses2 AudioSource
object dusme
add dusme Collider
add dusme s3SesaktifgoJS dusmetas=@ses2 dusmesesgo=@ses1
object kapi
add kapi Rigidbody
add kapi AudioSource
add kapi prisondoorJS
object demir layer=15
add demir Collider
play
frames 1
trigger oyuncu alan enter
trigger oyuncu dusme enter
frames 29");
		Assert.Equal(38.86f, Bilesen<Camera>("kam").farClipPlane);
		Assert.True(Caliyor("ses1") && !Caliyor("ses2"));
		Oyna("frames 1");
		Assert.True(Caliyor("ses2"));
		Bilesen<AudioSource>("ses1").Stop();
		Oyna("trigger oyuncu dusme enter\ncollide kapi demir enter");
		Assert.False(Caliyor("ses1") || Caliyor("kapi"));
		Oyna("set kapi Rigidbody velocity=0.5,0,0\ncollide kapi demir enter");
		Assert.True(Caliyor("kapi"));
	}

	[Fact]
	public void Ortam_isik_titrer_testere_doner_animasyon_hizlari_zamanli_yok_edici()
	{
		// The bare Light is a different component from UnityEngine.Light, which is written out in
		// full so the two names do not clash.
		Oyna(@"level t
object lamba
add lamba UnityEngine.Light
add lamba Light lightvalmin=2
object testere
add testere daireseltesteredonJS donmehiz=2
object s3
add s3 Animation
add s3 s3testerejs
object pala
add pala Animation
add pala Animasyongerisar
object kutu
object parca in=kutu
add kutu TimedObjectDestructor timeOut=0.1 detachChildren=true
play
frames 10");
		var isik = Bilesen<UnityEngine.Light>("lamba");
		var degerler = Enumerable.Range(0, 40).Select(_ => { Oyna("frames 1"); return isik.intensity; }).ToList();
		Assert.All(degerler, d => Assert.InRange(d, 2f, 2.5f));
		Assert.True(degerler.Distinct().Count() > 1);
		// donmehiz 2 over 50 frames (10 + 40) gives 100 degrees on z.
		Assert.Equal(100f, Nesne("testere").transform.eulerAngles.z);
		Assert.Equal((0.6f, -0.5f), (Bilesen<Animation>("s3")["s3testere"].speed, Bilesen<Animation>("pala")["pala1"].speed));
		// timeOut 0.1 has removed kutu within those frames, and detachChildren left parca without
		// a parent.
		Assert.DoesNotContain(Motor.Nesneler, n => n.name == "kutu");
		Assert.Null(Nesne("parca").transform.parent);
	}

	[Fact]
	public void Kamera_hedefi_arkadan_izler_bakan_hedefe_doner_ve_govdesini_dondurmez()
	{
		// After 300 frames SmoothFollow keeps its starting offset (0,5,-10) from hedef at 4,0,0,
		// so it pitches down by atan(5/10) = 26.5651 degrees. bakan at 0,0,-10 yaws by atan(4/10)
		// = 21.8014 degrees, and its Rigidbody has rotation frozen.
		Oyna(@"level t
object hedef
object kam at=0,5,-10
add kam SmoothFollow target=@hedef
object bakan at=0,0,-10
add bakan Rigidbody
add bakan SmoothLookAt target=@hedef
play
frames 1
set hedef Transform localPosition=4,0,0
frames 300");
		var kam = Nesne("kam").transform;
		Assert.Equal((4f, 5f, -10f), (kam.position.x, kam.position.y, kam.position.z));
		Assert.Equal(26.5651f, kam.eulerAngles.x, 3);
		Assert.Equal(21.8014f, Nesne("bakan").transform.eulerAngles.y, 3);
		Assert.True(Bilesen<Rigidbody>("bakan").freezeRotation);
	}
}
