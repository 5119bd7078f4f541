/*
 * Player-side tests for movement, crouching, camera turning, touch and mouse input, saving and
 * restoring, falls, and aiming at objects to use them. Most reuse one player fragment: a
 * Player-tagged body with Rigidbody, Animation and Collider, a child camera and an inactive crouch
 * collider, over a beton-tagged floor on layer 9. Input arrives as key, mouse, axis, button,
 * collide, trigger, set and send lines between frame steps. Many checks read static fields of
 * ControlJS, CamJS, NesnealJS and EkrankarartJS. Tests reset those statics first, because static
 * fields keep their values from one test to the next.
 */
using UnityEngine;
using Xunit;

public class OyuncuTestleri : Sahne
{
	const string Oyuncu = @"
object oyuncu tag=Player
add oyuncu Rigidbody
add oyuncu Animation
add oyuncu Collider
object kamera in=oyuncu
object comelcoll in=oyuncu off
add oyuncu ControlJS karakterkamera=@kamera comelcoll=@comelcoll
object zemin tag=beton layer=9
add zemin Collider
";

	/// <summary>
	/// Stay contacts with the floor after the first frame mark the player as grounded. The next
	/// test leaves them out, and then W adds no velocity.
	/// </summary>
	const string Yerde = "play\nframes 1\ncollide oyuncu zemin stay\ncollide oyuncu zemin stay\n";

	/// <summary>
	/// These properties are looked up again on every access, so they reach the new body after a
	/// level reload.
	/// </summary>
	Rigidbody Govde => Bilesen<Rigidbody>("oyuncu");

	Animation Anim => Bilesen<Animation>("oyuncu");

	[Fact]
	public void Yerdeyken_W_yurur_E_kosar_S_geri_D_saga_gider()
	{
		Oyna("level 0Seviye1" + Oyuncu + Yerde + "key W down\nframes 1");
		Assert.True(Govde.velocity.z > 0);
		// Take 001(2) plays at 1.2 while walking and at 1.7 once E is also held.
		Assert.Equal(1.2f, Anim["Take 001(2)"].speed);
		Oyna("key E down\nframes 1");
		Assert.Equal(1.7f, Anim["Take 001(2)"].speed);
		Oyna("key W up\nkey E up\nkey S down\nframes 1");
		// Velocity is zeroed before the next frame, so the sign checked afterwards comes from S
		// alone.
		Govde.velocity = Vector3.zero;
		Oyna("frames 1\nkey S up");
		Assert.True(Govde.velocity.z < 0 && Anim["geriyuru"].speed == 1.2f);
		Oyna("key D down\nframes 1");
		Assert.True(Govde.velocity.x > 0);
	}

	[Fact]
	public void Yerde_degilken_tuslar_itmez_govde_batar_zemini_birakmak_yerden_keser()
	{
		Oyna("level 0Seviye1" + Oyuncu + "play\nframes 1\nkey W down\nframes 1");
		// Without ground contact, W leaves z velocity at 0 and the body sinks below y 0 within a
		// frame.
		Assert.Equal(0, Govde.velocity.z);
		Assert.True(Nesne("oyuncu").transform.position.y < 0);
		// A stay followed by an exit ends the contact, and the static yurusw goes false.
		Oyna("collide oyuncu zemin stay\ncollide oyuncu zemin exit");
		Assert.False(ControlJS.yurusw);
	}

	[Fact]
	public void Ayak_sesi_betonda_yuruyus_ve_kosu_cimende_cimen_sesi_calar_birakinca_durur()
	{
		Oyna("level 0Seviye1" + Oyuncu + @"object cimen tag=grass layer=9
object b1
add b1 AudioSource
object b2
add b2 AudioSource
object c1
add c1 AudioSource
object c2
add c2 AudioSource
object ayak
add ayak FootStepsRigidbody betonyurugo=@b1 betonkosgo=@b2 cimenyurugo=@c1 cimenkosgo=@c2
" + Yerde + "key W down\nframes 1");
		// On the beton floor, walking plays b1 and running plays b2 alone. A stay on the
		// grass-tagged object makes walking play c1.
		Assert.True(Caliyor("b1"));
		Oyna("key E down\nframes 1");
		Assert.True(Caliyor("b2") && !Caliyor("b1"));
		Oyna("key W up\nkey E up\nframes 1");
		Assert.False(Caliyor("b2"));
		Oyna("collide oyuncu cimen stay\nkey W down\nframes 1");
		Assert.True(Caliyor("c1"));
	}

	[Fact]
	public void C_ile_comelir_comelme_carpicisi_acilir_C_ile_kalkinca_ikisi_geri_doner()
	{
		Oyna("level 0Seviye1" + Oyuncu + Yerde + "key C down\nframes 1\nkey C up");
		// comelme goes 0→1 on C. Within 60 frames it reaches 2, with comelcoll active and the body
		// collider turned into a trigger. A second C gives 3, undoing both, and within 45 frames
		// it is back to 0.
		Assert.Equal(1, ControlJS.comelme);
		Oyna("frames 60");
		Assert.Equal(2, ControlJS.comelme);
		Assert.True(Aktif("comelcoll") && Bilesen<Collider>("oyuncu").isTrigger);
		Oyna("key C down\nframes 1\nkey C up");
		Assert.Equal(3, ControlJS.comelme);
		Assert.False(Aktif("comelcoll") || Bilesen<Collider>("oyuncu").isTrigger);
		Oyna("frames 45");
		Assert.Equal(0, ControlJS.comelme);
		Oyna("key C down\nframes 1\nkey C up\nframes 60");
		Assert.Equal(2, ControlJS.comelme);
	}

	[Fact]
	public void Comelme_dugmeleri_comeltir_ve_kaldirir_comelmisken_D_comelsag_oynatir()
	{
		// Pressing dugme reaches comelme 2 within 60 frames and swaps the up and down icons. D
		// while crouched plays comelsag at 1.5 and pushes toward +x.
		Oyna("level 0Seviye1" + Oyuncu + @"object ok
object yukariGO off
object asagiGO
object dugme
add dugme comelbtJS yukariGO=@yukariGO asagiGO=@asagiGO
object dugme2
add dugme2 comelBTJS1 okGO=@ok
" + Yerde + "send dugme OnMouseDown\nframes 60\nkey D down\nframes 1\nkey D up");
		Assert.Equal(2, ControlJS.comelme);
		Assert.True(Aktif("yukariGO") && !Aktif("asagiGO"));
		Assert.True(Anim["comelsag"].speed == 1.5f && Govde.velocity.x > 0);
		// comelkalkfn sent to dugme2 starts standing up (3) and turns ok to 180 degrees on z.
		Oyna("send dugme2 comelkalkfn\nframes 1");
		Assert.Equal(3, ControlJS.comelme);
		Assert.False(Aktif("comelcoll") || Bilesen<Collider>("oyuncu").isTrigger);
		Assert.Equal(180f, Nesne("ok").transform.eulerAngles.z);
	}

	[Fact]
	public void Dokunmatik_ped_imlec_noktasini_yon_bayraklarina_cevirir_dugmeler_basinca_ayarlar_tiklayinca_temizler()
	{
		// The pad reads the static comelme: with it at 2, a point above centre gives yukari 1
		// instead of the 2 seen at centre.
		ControlJS.comelme = 0;
		Oyna(@"level t
object kam tag=MainCamera
add kam Camera
object ped
add ped Touchpad1
object ileri
add ileri canvasYonJS yonbilgi=yukari
object sag
add sag canvasYonJS yonbilgi=saga
play
frames 1
send ped OnMouseDown
mouse 640 360
frames 1");
		// At 640,360 the pad reports yukari 2 and sola 1. At 1216,36 it reports asagi 1 and saga
		// 1.
		Assert.Equal((2, 0, 1, 0), (ControlJS.yukari, ControlJS.asagi, ControlJS.sola, ControlJS.saga));
		Oyna("mouse 1216 36\nframes 1");
		Assert.Equal((0, 1, 0, 1), (ControlJS.yukari, ControlJS.asagi, ControlJS.sola, ControlJS.saga));
		ControlJS.comelme = 2;
		Oyna("mouse 640 300\nframes 1");
		Assert.Equal(1, ControlJS.yukari);
		ControlJS.comelme = 0;
		Oyna("send ped OnMouseUp");
		Assert.Equal((0, 0, 0, 0), (ControlJS.yukari, ControlJS.asagi, ControlJS.sola, ControlJS.saga));
		// Pressing the canvas buttons sets yukari to 2 and saga to 10. A click on ileri clears
		// yukari only.
		Oyna("send ileri OnPress\nsend sag OnPress");
		Assert.Equal((2, 10), (ControlJS.yukari, ControlJS.saga));
		Oyna("send ileri OnClick");
		Assert.Equal((0, 10), (ControlJS.yukari, ControlJS.saga));
	}

	[Fact]
	public void dondurFN_govdeyi_ve_kamerayi_hassasiyetle_cevirir()
	{
		// The asserted 24 and 6 both equal 6 × input × speed (2×2×6 and 0.5×2×6), with the sign of
		// the pitch flipped.
		PlayerPrefs.SetFloat("mousehiz", 2);
		Oyna("level t" + Oyuncu + "play\nframes 1\nsend oyuncu dondurFN 2,-0.5");
		Assert.Equal(24f, Nesne("oyuncu").transform.eulerAngles.y);
		Assert.Equal(6f, Nesne("kamera").transform.localEulerAngles.x);
	}

	[Fact]
	public void dondurFN_kamera_egimini_eksi_54_ile_15_arasinda_tutar()
	{
		// Each step takes 6 × input × speed off the tilt, starting from 0 and 0,-2 twice giving
		// 12. A step that would leave -54..15 is dropped rather than clamped: from 12, input 12
		// would reach -60, so the tilt stays 12. Input 11 lands exactly on -54, and 0.5 more is
		// dropped. A tilt of -54 reads as 306 in localEulerAngles.
		PlayerPrefs.SetFloat("mousehiz", 1);
		Oyna("level t" + Oyuncu + "play\nframes 1\nsend oyuncu dondurFN 0,-2\nsend oyuncu dondurFN 0,-2");
		Assert.Equal(12f, Bilesen<ControlJS>("oyuncu").dikeydondurme);
		Oyna("send oyuncu dondurFN 0,12");
		Assert.Equal(12f, Bilesen<ControlJS>("oyuncu").dikeydondurme);
		Oyna("send oyuncu dondurFN 0,11\nsend oyuncu dondurFN 0,0.5");
		Assert.Equal(-54f, Bilesen<ControlJS>("oyuncu").dikeydondurme);
		Assert.Equal(306f, Nesne("kamera").transform.localEulerAngles.x);
	}

	[Fact]
	public void Fare_alani_basiliyken_eger_Z2_ve_Zdeneme_surukleyince_cevirir()
	{
		// Both statics are read by these scripts, so they are set to known values before the scene
		// starts.
		ControlJS.comelme = 0;
		CamJS.sinirdurum = 0;
		Oyna(@"level t
object kam tag=MainCamera
add kam Camera
object kutu at=0,0,5
add kutu Collider
add kutu Z2
object kup
object alan
add alan MousefieldJS karakterC=@kam
object dondur
add dondur Zdeneme kup=@kup
play
frames 1
mouse 640 360
axis Mouse Y 5
axis Mouse X 1
send alan OnMouseDown
button 0 down
send dondur OnMouseDown
send dondur OnMouseDrag
frames 1");
		var egim = Nesne("kam").transform.eulerAngles.x;
		Assert.True(egim > 0 && egim < 1);
		Assert.Equal(310f, Nesne("kutu").transform.eulerAngles.x);
		Assert.Equal(355f, Nesne("kup").transform.eulerAngles.y);
		// After the releases, a frame with the same axis values leaves all three angles where they
		// were.
		Oyna("send alan OnMouseUp\nbutton 0 up\nsend dondur OnMouseUp\nframes 1");
		Assert.Equal(egim, Nesne("kam").transform.eulerAngles.x);
		Assert.Equal((310f, 355f), (Nesne("kutu").transform.eulerAngles.x, Nesne("kup").transform.eulerAngles.y));
	}

	[Fact]
	public void Kayit_noktasi_yeri_kaydeder_ve_0Seviye1_yeniden_yuklenince_oyuncu_oraya_doner()
	{
		// With mousehiz 1, dondurFN 15,0 turns the body to 90 degrees of yaw (15×1×6). Touching
		// the layer-17 s1save trigger stores the level, the save point and x 5.
		PlayerPrefs.SetFloat("mousehiz", 1);
		Oyna("level 0Seviye1" + Oyuncu + @"object s1save layer=17
add s1save Collider
play
frames 1
set oyuncu Transform localPosition=5,1,7
send oyuncu dondurFN 15,0
trigger oyuncu s1save enter");
		var ileri = Nesne("oyuncu").transform.forward;
		Assert.Equal(("0Seviye1", "s1save", 5f), (PlayerPrefs.GetString("savelevel"), PlayerPrefs.GetString("saveyer"), PlayerPrefs.GetFloat("savex")));
		// Index 0 is 0Seviye1, the first level in the script. Two frames let the stored position
		// and yaw be applied.
		Application.LoadLevel(0);
		Oyna("frames 2");
		var yer = Nesne("oyuncu").transform;
		Assert.Equal((5f, 7f, 90f), (yer.position.x, yer.position.z, yer.eulerAngles.y));
		Assert.True((ileri - yer.forward).magnitude < 0.001f);
	}

	[Fact]
	public void Kayit_yalniz_0Seviye1_ve_s1save_icin_geri_yuklenir()
	{
		// savex is stored, but saveyer is s2save, so nothing moves. With s1save and level
		// 0Seviye2, x still stays 0.
		PlayerPrefs.SetFloat("savex", 5);
		PlayerPrefs.SetString("saveyer", "s2save");
		Oyna("level 0Seviye1" + Oyuncu + "level 0Seviye2" + Oyuncu + "play\nframes 1");
		Assert.Equal(0f, Nesne("oyuncu").transform.position.x);
		PlayerPrefs.SetString("saveyer", "s1save");
		Application.LoadLevel("0Seviye2");
		Oyna("frames 2");
		Assert.Equal(0f, Nesne("oyuncu").transform.position.x);
	}

	/// <summary>
	/// Fade fragment: reklam starts inactive, and birsonraki names the level loaded when the fade
	/// ends normally.
	/// </summary>
	const string Ekran = @"object ekran
add ekran GUITexture
object reklam off
add ekran EkrankarartJS reklamobje=@reklam birsonraki=0Seviye2
";

	[Fact]
	public void Hizli_dusus_ekrani_karartir_ve_seviyeyi_yeniden_yukler()
	{
		// yuklebilgi is static, so it is zeroed before every test that checks it.
		EkrankarartJS.yuklebilgi = 0;
		Oyna("level 0Seviye1" + Oyuncu + Ekran + "play\nframes 1");
		Assert.True(Aktif("reklam") && Bilesen<GUITexture>("ekran").color.a < 0.8f);
		var eski = Nesne("ekran");
		// Falling at 4.7 with no floor contact starts a reload (yuklebilgi 1). Ten frames later
		// 0Seviye1 is loaded again and the flag is back to 0.
		Govde.velocity = new Vector3(0, -4.7f, 0);
		Oyna("frames 1");
		Assert.Equal(1, EkrankarartJS.yuklebilgi);
		Oyna("frames 10");
		// This relies on UnityEngine.Object converting to false once destroyed, meaning the old
		// ekran went away with the reload.
		Assert.False(eski);
		Assert.Equal(0, EkrankarartJS.yuklebilgi);
		Assert.Equal("0Seviye1", Application.loadedLevelName);
	}

	[Fact]
	public void Kazik_ve_4_2_den_hizli_dusup_yere_inmek_yeniden_yukler_seviyeson_sonrakini_yukler()
	{
		EkrankarartJS.yuklebilgi = 0;
		Oyna("level 0Seviye1" + Oyuncu + Ekran + @"object kazik tag=kazik
add kazik Collider
object son tag=seviyeson
add son Collider
level 0Seviye2
play
frames 1
collide oyuncu kazik enter");
		Assert.Equal(1, EkrankarartJS.yuklebilgi);
		EkrankarartJS.yuklebilgi = 0;
		// At 4.4 the fall alone does nothing, but the floor stay that follows at that speed does
		// start a reload.
		Govde.velocity = new Vector3(0, -4.4f, 0);
		Oyna("frames 1");
		Assert.Equal(0, EkrankarartJS.yuklebilgi);
		Oyna("collide oyuncu zemin stay\nframes 1");
		Assert.Equal(1, EkrankarartJS.yuklebilgi);
		EkrankarartJS.yuklebilgi = 0;
		Govde.velocity = Vector3.zero;
		// The seviyeson-tagged trigger sets yuklebilgi to 2 and loads birsonraki, 0Seviye2.
		Oyna("trigger oyuncu son enter");
		Assert.Equal(2, EkrankarartJS.yuklebilgi);
		Oyna("frames 10");
		Assert.Equal("0Seviye2", Application.loadedLevelName);
	}

	[Fact]
	public void Kamera_isini_hitsp_nesnesini_adlandirir_noktayi_buyutur_sinir_etiketlerini_yayinlar()
	{
		// kutu (tag hitsp) is 3 ahead on z, so its name and durumbol are published, nokta grows to
		// 0.1 and ico shows. Once ustsinir at z 2 is nearer than kutu at 9, sinirdurum becomes 1,
		// the hit clears and nokta shrinks to 0.03.
		CamJS.sinirdurum = 0;
		Oyna(@"level t
object nokta
object ico off
object kam
add kam CamJS noktaGO=@nokta nesnealicoGO=@ico
object kutu tag=hitsp at=0,0,3
add kutu Collider
object ust tag=ustsinir at=0,0,9
add ust Collider
play
frames 1");
		Assert.Equal(("kutu", true, 0.1f), (NesnealJS.degiskenyaz, NesnealJS.durumbol, Nesne("nokta").transform.localScale.x));
		Assert.True(Aktif("ico"));
		Oyna("set kutu Transform localPosition=0,0,9\nset ust Transform localPosition=0,0,2\nframes 1");
		Assert.Equal((1, false, 0.03f), (CamJS.sinirdurum, NesnealJS.durumbol, Nesne("nokta").transform.localScale.x));
		Assert.False(Aktif("ico"));
		// Moving ustsinir back alone keeps sinirdurum at 1. It returns to 0 only when kutu is
		// again hit at z 3.
		Oyna("set ust Transform localPosition=0,0,9\nframes 1");
		Assert.Equal(1, CamJS.sinirdurum);
		Oyna("set kutu Transform localPosition=0,0,3\nframes 1");
		Assert.Equal(0, CamJS.sinirdurum);
	}

	[Fact]
	public void Nisan_tetigi_hedefin_adini_ve_katmanini_yayinlar_almaktancik_sifirlar()
	{
		// Nisan supplies the gorus trigger, the el button and the nokta, ico and sayfa objects.
		// Entering gorus publishes the target's name, layer 12 and durumbol.
		Oyna(Nisan + "object tas tag=hitsp layer=12\nadd tas Collider\nplay\nframes 1\ntrigger gorus tas enter");
		Assert.Equal(("tas", 12, true), (NesnealJS.degiskenyaz, NesnealJS.layerbilgi, NesnealJS.durumbol));
		Assert.True(Aktif("ico") && Nesne("nokta").transform.localScale.y == 0.1f);
		Oyna("trigger gorus tas exit");
		Assert.False(NesnealJS.durumbol || Aktif("ico"));
		Oyna("trigger gorus tas enter");
		// almaktancik clears the aim state within one frame and is itself false afterwards.
		NesnegorkupJS.almaktancik = true;
		Oyna("frames 1");
		Assert.False(NesnealJS.durumbol || Aktif("ico") || NesnegorkupJS.almaktancik);
		Assert.Equal(0.03f, Nesne("nokta").transform.localScale.y);
	}

	[Fact]
	public void Kullanma_nisanlanan_nesneye_katmanina_gore_is_yaptirir()
	{
		// One use acts according to layer: 12 sets Simgetasjs donaktif (here through Space), 18
		// sets seviyeikitasjs durum, 19 sets kolaktifjs durum 1, 9 opens sayfa with the target's
		// name, and 8 sets NesneotohareketJS durum and durum2.
		Oyna(Nisan + @"object tas tag=hitsp layer=12
add tas Collider
add tas AudioSource
add tas Simgetasjs
object kol tag=hitsp layer=19
add kol Collider
add kol Animation
add kol kolaktifjs
object not tag=hitsp layer=9
add not Collider
object kayan tag=hitsp layer=8
add kayan Collider
add kayan NesneotohareketJS
object tas2 tag=hitsp layer=18
add tas2 Collider
add tas2 seviyeikitasjs
play
frames 1
trigger gorus tas enter
key Space down
frames 1
key Space up");
		Assert.True(Bilesen<Simgetasjs>("tas").donaktif);
		Oyna("trigger gorus tas2 enter\nsend el OnMouseDown");
		Assert.True(Bilesen<seviyeikitasjs>("tas2").durum);
		Oyna("trigger gorus kol enter\nsend el OnMouseDown");
		Assert.Equal(1, Bilesen<kolaktifjs>("kol").durum);
		Oyna("trigger gorus not enter\nsend el OnMouseDown");
		Assert.True(Aktif("sayfa") && Sayfayazdir.yazbool && Sayfayazdir.degiskenyaz == "not");
		// The first press closes the open page. kayan is then entered and left before pressing, so
		// durum stays 0, and only a fresh enter lets the press set both flags.
		Oyna("send el OnMouseDown\ntrigger gorus kayan enter\ntrigger gorus kayan exit\nsend el OnMouseDown");
		Assert.Equal(0, Bilesen<NesneotohareketJS>("kayan").durum);
		Oyna("trigger gorus kayan enter\nsend el OnMouseDown");
		Assert.Equal((1, 1), (Bilesen<NesneotohareketJS>("kayan").durum, Bilesen<NesneotohareketJS>("kayan").durum2));
	}
}
