/*
 * Menu-side tests that build small scenes as text scripts and run them through Oyna. Each test
 * checks what the scene leaves in engine-wide state: quality level, loaded level, PlayerPrefs
 * keys, listener volume, time scale and which objects are active. A test queues its scene first,
 * with one or more level blocks, a play line and frame steps. Later Oyna calls keep driving that
 * same running scene with more frames, sent messages or input. Some tests seed PlayerPrefs or
 * static fields before the first Oyna so the scripts find those values when they start.
 */
using UnityEngine;
using Xunit;

public class MenuTestleri : Sahne
{
	[Fact]
	public void Acilis_kaliteyi_3_yapar_ve_menuyu_3_09_saniye_sonra_yukler()
	{
		// The objects sit under level splash, so splash runs first. After 154 frames it is still
		// loaded, and one more frame loads menu, so the switch happens exactly on the 155th frame.
		Oyna("level splash\nobject s\nadd s c\nlevel menu\nplay\nframes 154");
		Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
		Assert.Equal("splash", Application.loadedLevelName);
		Oyna("frames 1");
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void Dil_dugmesi_tr_en_arasinda_gecer_ve_etiketler_bir_saniye_yenilenir()
	{
		// No dilbilgi key is seeded, yet the first check expects en, so starting the scene is what
		// writes en.
		Oyna(@"level menu
object dil
object trgo off
object engo off
add dil dilbtjs trgo=@trgo engo=@engo
object cikis
add cikis SpriteRenderer
object cikisgoen off
add cikis cikisbtjsAnaMenu cikisgoen=@cikisgoen
play
frames 1");
		Assert.Equal("en", PlayerPrefs.GetString("dilbilgi"));
		Assert.True(Aktif("cikisgoen"));
		// One press flips the language to tr. It raises the static dilsw, enables the exit sprite
		// and hides the exit button's en overlay.
		Oyna("send dil OnMouseDown\nframes 1");
		Assert.Equal("tr", PlayerPrefs.GetString("dilbilgi"));
		Assert.True(Aktif("trgo") && !Aktif("engo") && dilbtjs.dilsw);
		Assert.True(Bilesen<SpriteRenderer>("cikis").enabled);
		Assert.False(Aktif("cikisgoen"));
		// After 50 frames dilsw has fallen back to false, so the next press starts from a settled
		// state.
		Oyna("frames 50");
		Assert.False(dilbtjs.dilsw);
		Oyna("send dil OnMouseDown\nframes 1");
		Assert.Equal("en", PlayerPrefs.GetString("dilbilgi"));
		Assert.True(Aktif("engo") && !Aktif("trgo") && Aktif("cikisgoen"));
	}

	[Fact]
	public void Dugmeler_dilsw_ile_yazilar_her_karede_yenilenir_DilgosterJs_yalniz_ingilizceye_gecer()
	{
		// dilsw is static and keeps whatever value an earlier test left in it, so it is cleared by
		// hand. tr is seeded so the first frame shows the Turkish end text.
		PlayerPrefs.SetString("dilbilgi", "tr");
		dilbtjs.dilsw = false;
		Oyna(@"level menu
object geri
add geri SpriteRenderer
object gerigoen
add geri gerimenu gerigoen=@gerigoen
object soru
add soru SpriteRenderer
object soruen
add soru yenioyunsoru yenisoruen=@soruen
object yabanci
add yabanci SpriteRenderer
object yabancigo off
add yabanci DilgosterJs yabancigo=@yabancigo
object son
add son TextMesh
add son sonyazijs
play
frames 1");
		Assert.Equal("Devam edecek", Bilesen<TextMesh>("son").text);
		// The pref changes with no button pressed, so the next frame shows that each script reads
		// dilbilgi on every frame.
		PlayerPrefs.SetString("dilbilgi", "en");
		Oyna("frames 1");
		Assert.True(Aktif("soruen") && !Bilesen<SpriteRenderer>("soru").enabled);
		Assert.False(Aktif("gerigoen"));
		Assert.True(Aktif("yabancigo"));
		// Going back to tr hides soruen again, but yabancigo stays active: the check here finds
		// DilgosterJs reacting only to en.
		PlayerPrefs.SetString("dilbilgi", "tr");
		Oyna("frames 1");
		Assert.False(Aktif("soruen"));
		Assert.True(Aktif("yabancigo"));
	}

	/// <summary>
	/// Shared settings scene. The sayi TextMesh is written by the volume display and both volume
	/// buttons, and hizsayi by the mouse-speed display and both speed buttons.
	/// </summary>
	const string Ayarlar = @"level menu
object sayi
add sayi TextMesh
object ses
add ses SpriteRenderer
object seslergoen
add ses sesbilgijs sayi=@sayi seslergoen=@seslergoen
object art
add art Sesartbtjs sayi=@sayi
object azalt
add azalt sesazaltjs sayi=@sayi
object hizsayi
add hizsayi TextMesh
object hiz
add hiz SpriteRenderer
object hizgoen
object kalitego
object kalitegoen
add hiz mousehassasiyet sayi=@hizsayi hassasiyetgoen=@hizgoen kalitego=@kalitego kalitegoen=@kalitegoen
object hizart
add hizart mousehizart sayi=@hizsayi
object hizazalt
add hizazalt mousehizazaltjs sayi=@hizsayi
play
frames 1";

	[Fact]
	public void Ses_ilk_acilista_1_ile_baslar_ve_artirilinca_kaydedilir()
	{
		Oyna(Ayarlar);
		// With no sesilk key, volume shows 1 and the listener is at 1f. The seeded test below
		// instead turns a stored 9 into 0.9f.
		Assert.Equal("1", Bilesen<TextMesh>("sayi").text);
		Assert.Equal(1f, AudioListener.volume);
		Oyna("send art OnMouseDown");
		Assert.Equal("2", Bilesen<TextMesh>("sayi").text);
		Assert.Equal(2f, PlayerPrefs.GetFloat("sesbilgi"));
	}

	[Fact]
	public void Fare_hizi_1_ile_baslar_artirilinca_gosterilir_ve_kaydedilir()
	{
		Oyna(Ayarlar);
		Assert.Equal("1", Bilesen<TextMesh>("hizsayi").text);
		Oyna("send hizart OnMouseDown");
		Assert.Equal("2", Bilesen<TextMesh>("hizsayi").text);
		Assert.Equal(2f, PlayerPrefs.GetFloat("mousehiz"));
	}

	[Fact]
	public void Kayitli_ses_dinleyiciye_verilir_ses_0_10_fare_hizi_1_3_arasinda_kalir()
	{
		// sesilk being present makes the scripts load the stored volume 9 and speed 2 instead of
		// the first-launch defaults.
		PlayerPrefs.SetString("sesilk", "ayarlandı");
		PlayerPrefs.SetFloat("sesbilgi", 9);
		PlayerPrefs.SetFloat("mousehiz", 2);
		Oyna(Ayarlar);
		Assert.Equal(0.9f, AudioListener.volume);
		// Two presses up from 9 and 2 stop at 10 and 3. Eleven presses down then stop at 0 and 1,
		// and the stored prefs hold those clamped values.
		Oyna("send art OnMouseDown\nsend art OnMouseDown\nsend hizart OnMouseDown\nsend hizart OnMouseDown");
		Assert.Equal(("10", "3"), (Bilesen<TextMesh>("sayi").text, Bilesen<TextMesh>("hizsayi").text));
		for (int i = 0; i < 11; i++) Oyna("send azalt OnMouseDown\nsend hizazalt OnMouseDown");
		Assert.Equal(("0", "1"), (Bilesen<TextMesh>("sayi").text, Bilesen<TextMesh>("hizsayi").text));
		Assert.Equal((0f, 1f), (PlayerPrefs.GetFloat("sesbilgi"), PlayerPrefs.GetFloat("mousehiz")));
	}

	[Fact]
	public void Kalite_dugmesi_0_1_2_0_dolasir_kaydeder_ve_etiketini_gosterir()
	{
		PlayerPrefs.SetString("dilbilgi", "tr");
		Oyna(@"level menu
object d
object o off
object y
object den
object oen
object yen
object k
add k kalitebtjs dusukgo=@d ortago=@o yuksekgo=@y dusukgoen=@den ortagoen=@oen yuksekgoen=@yen
play
frames 1");
		// With no kalitesayi stored, the button starts at Fast and shows the d label. With
		// dilbilgi at tr, the en label den stays inactive.
		Assert.Equal(QualityLevel.Fast, QualitySettings.currentLevel);
		Assert.True(Aktif("d") && !Aktif("y") && !Aktif("den"));
		Oyna("send k OnMouseDown");
		Assert.Equal(QualityLevel.Simple, QualitySettings.currentLevel);
		Assert.True(Aktif("o") && !Aktif("d"));
		Oyna("send k OnMouseDown");
		Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
		Assert.True(Aktif("y") && !Aktif("o"));
		Oyna("send k OnMouseDown");
		Assert.Equal(QualityLevel.Fast, QualitySettings.currentLevel);
		Assert.True(Aktif("d") && !Aktif("y"));
		// Three presses go round Fast, Simple, Good and back to Fast, and the stored kalitesayi
		// follows the cycle back to 0.
		Assert.Equal(0, PlayerPrefs.GetInt("kalitesayi"));
	}

	[Fact]
	public void Ayarlar_sayfasi_kamerayi_kaydirir_geri_dugmesi_geri_getirir()
	{
		// The settings press moves kam from x -193.5793 to -215.8161, a shift of 22.2368. The back
		// press restores the starting x exactly.
		Oyna(@"level menu
object kam at=-193.5793,2,3
object ayar
add ayar SpriteRenderer
object ayargoen
add ayar Ayarlarbtjs Menucam=@kam ayarlargoen=@ayargoen
object geri
add geri SpriteRenderer
object gerigoen
add geri gerimenu Menucam=@kam gerigoen=@gerigoen
play
frames 1
send ayar OnMouseUp");
		Assert.Equal(-215.8161f, Nesne("kam").transform.position.x);
		Oyna("send geri OnMouseUp");
		Assert.Equal(-193.5793f, Nesne("kam").transform.position.x);
	}

	[Fact]
	public void Kayit_varken_yeni_oyun_sorar_hayir_kapatir_evet_kaydi_siler_ve_ilk_seviyeyi_yukler()
	{
		// With both save keys set, pressing new game opens the pencere window instead of loading
		// at once.
		PlayerPrefs.SetString("saveyer", "s1save");
		PlayerPrefs.SetString("savelevel", "0Seviye1");
		Oyna(@"level menu
object yeni
add yeni SpriteRenderer
object yenigoen
object pencere off
add yeni menuyenibtJS yenigoen=@yenigoen yenimenugo=@pencere
object hayir in=pencere
add hayir SpriteRenderer
object hayirgoen in=pencere
add hayir menuhayirbt pencerego=@pencere hayirgoen=@hayirgoen
object evet in=pencere
add evet SpriteRenderer
object evetgoen in=pencere
add evet menuevetbt evetgoen=@evetgoen
level 0Seviye1
play
frames 1
send yeni OnMouseUp
frames 1");
		Assert.True(Aktif("pencere"));
		Oyna("send hayir OnMouseUp");
		Assert.False(Aktif("pencere"));
		Assert.Equal("s1save", PlayerPrefs.GetString("saveyer"));
		Oyna("send yeni OnMouseUp\nsend evet OnMouseUp\nframes 1");
		// The two keys are joined so one check proves both are empty after yes. Yes also loads
		// 0Seviye1.
		Assert.Equal("", PlayerPrefs.GetString("saveyer") + PlayerPrefs.GetString("savelevel"));
		Assert.Equal("0Seviye1", Application.loadedLevelName);
	}

	/// <summary>
	/// devam and devamgoen are children of kok, so the continue button disappears whenever kok is
	/// inactive. gob and the inactive menubt sit outside kok.
	/// </summary>
	const string Devam = @"level menu
object kok
object devam in=kok
add devam SpriteRenderer
object devamgoen in=kok
object gob
object menubt off
add devam DevambtJS blurgo=@gob menubt=@menubt devamgoen=@devamgoen
object yeni
add yeni SpriteRenderer
object yenigoen
object pencere off
add yeni menuyenibtJS yenigoen=@yenigoen yenimenugo=@pencere
level 0Seviye1
play
frames 1";

	[Fact]
	public void Kayit_yokken_devam_gizlenir_ve_yeni_oyun_hemen_baslar()
	{
		Oyna(Devam);
		// With no saveyer key, both continue objects are inactive, and new game loads 0Seviye1
		// without opening pencere.
		Assert.False(Aktif("devam") || Aktif("devamgoen"));
		Oyna("send yeni OnMouseUp\nframes 1");
		Assert.Equal("0Seviye1", Application.loadedLevelName);
	}

	[Fact]
	public void Devam_kayitli_seviyeyi_yukler_zamani_sesi_ve_bulaniklik_adini_ayarlar()
	{
		PlayerPrefs.SetString("saveyer", "s1save");
		PlayerPrefs.SetString("savelevel", "0Seviye1");
		// The static volume 4 is applied when continue is pressed, giving a listener volume of 0.4
		// together with a timeScale of 2.
		sesbilgijs.sesbilgi = 4;
		Oyna(Devam);
		var blur = Nesne("gob");
		Oyna("send devam OnMouseUp");
		Assert.Equal((2f, 0.4f), (Time.timeScale, AudioListener.volume));
		// blur is fetched before the press, so the check sees the same object renamed from gob to
		// go.
		Assert.Equal("go", blur.name);
		Assert.False(Aktif("kok"));
		Assert.True(Aktif("menubt"));
		Oyna("frames 1");
		Assert.Equal("0Seviye1", Application.loadedLevelName);
	}

	[Fact]
	public void Oyundan_cikis_menuyu_yukler_ana_menuden_cikis_uygulamayi_kapatir()
	{
		Oyna(@"level oyun
object cik
add cik SpriteRenderer
object cikgoen
add cik cikisbtjsOyun cikisgoen=@cikgoen
level menu
object kapat
add kapat SpriteRenderer
object kapatgoen
add kapat cikisbtjsAnaMenu cikisgoen=@kapatgoen
play
frames 1
send cik OnMouseUp
frames 1");
		// Exit from the oyun level only loads menu. cikildi becomes true only after the exit on
		// the main menu.
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.False(Application.cikildi);
		Oyna("frames 1\nsend kapat OnMouseUp");
		Assert.True(Application.cikildi);
	}

	[Fact]
	public void Duraklat_zamani_durdurur_bulanikligi_acar_devam_hepsini_geri_getirir()
	{
		// Pause sets timeScale and listener volume to 0. Resume then applies this static 5 as 0.5
		// volume and sets timeScale to 1.3, not 1.
		sesbilgijs.sesbilgi = 5;
		Oyna(@"level oyun
object comelbt
object touchbt
object go
add go Blur
object efekt
add efekt blurbilgi go1=@go blureffect=@go
object menu off
object devam in=menu
add devam SpriteRenderer
object devamgoen in=menu
object menubt
add menubt MenubtJS menu=@menu blurgo=@go comelbt=@comelbt touchbt=@touchbt
add devam DevambtOyun blurgo=@go menubt=@menubt devamgoen=@devamgoen comelbt=@comelbt touchbt=@touchbt
play
frames 1");
		var blur = Bilesen<Blur>("go");
		Assert.False(blur.enabled);
		Oyna("send menubt OnMouseUp\nframes 1");
		Assert.False(Aktif("comelbt") || Aktif("touchbt") || Aktif("menubt"));
		Assert.Equal((0f, 0f), (Time.timeScale, AudioListener.volume));
		// Pause renames the blur object to gob and enables its Blur, the reverse of the rename
		// made by the menu's continue button.
		Assert.Equal("gob", blur.name);
		Assert.True(blur.enabled && Aktif("menu"));
		Oyna("send devam OnMouseUp\nframes 1");
		Assert.True(Aktif("comelbt") && Aktif("touchbt") && Aktif("menubt"));
		Assert.Equal((1.3f, 0.5f), (Time.timeScale, AudioListener.volume));
		Assert.False(blur.enabled || Aktif("menu"));
	}

	[Fact]
	public void Seviye_secimi_imleci_gosterir_adini_yukler_olmayan_seviye_yuklenmez()
	{
		// seviyead=yok names a level the script never declares, so that press leaves menu loaded.
		// 0Seviye2 is declared and does load.
		Oyna(@"level menu
object sec
add sec Zseviyeyukle seviyead=0Seviye2
object yanlis
add yanlis Zseviyeyukle seviyead=yok
level 0Seviye2
play
frames 1
send yanlis OnMouseUp
frames 1");
		Assert.True(Screen.showCursor);
		Assert.Equal("menu", Application.loadedLevelName);
		Oyna("send sec OnMouseUp\nframes 1");
		Assert.Equal("0Seviye2", Application.loadedLevelName);
	}
}
