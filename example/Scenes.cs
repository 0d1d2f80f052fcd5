// The game's scenes, built in code as a scene file would hold them: the objects that the scripts
// find or read, with blank sprites for the art. Positions are in world units; the stand-in's screen
// shows them as they are.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	// The stand-in for the publisher's server (stubs/server), copied beside the program.
	public static readonly string ServerXml = new Uri(Path.Combine(AppContext.BaseDirectory, "server", "apps.xml")).AbsoluteUri;

	/// <summary>
	/// Host.Register appends each new name to the build order, so LoadLevel indexes follow this
	/// list: intro is 0, Home 1, SelectScreen 2, Loading 3, Gameplay_Phongtam 4 and so on up to
	/// Gameplay_Phongngu2 at 9. Minigame and InviteMinigame build nothing, so loading them leaves
	/// only kept objects.
	/// </summary>
	public static void Register()
	{
		Host.Register("intro", Intro);
		Host.Register("Home", Home);
		Host.Register("SelectScreen", SelectScreen);
		Host.Register("Loading", () => Obj("Loading").AddComponent<Loading>());
		Host.Register("Gameplay_Phongtam", Bathroom);
		Host.Register("Gameplay_Phongthaydo", DressingRoom);
		Host.Register("Gameplay_Phongngu", Bedroom);
		Host.Register("Gameplay_Phongan", DiningRoom);
		Host.Register("Gameplay_Phongdochoi", ToyRoom);
		Host.Register("Gameplay_Phongngu2", Bedroom2);
		Host.Register("Minigame", () => { });
		Host.Register("InviteMinigame", () => { });
	}

	static GameObject Obj(string name, float x = 0f, float y = 0f, float z = 0f, GameObject parent = null)
	{
		// The parent is set before the position, and x, y, z are world coordinates even for
		// children, in keeping with the file's convention.
		GameObject o = new GameObject(name);
		if (parent != null)
			o.transform.parent = parent.transform;
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	static GameObject Inactive(GameObject o)
	{
		o.SetActive(false);
		return o;
	}

	static GameObject Box(GameObject o, bool on = true)
	{
		// With on false, the collider exists but is skipped by the host's trigger checks until a
		// script enables it.
		o.AddComponent<Collider2D>().enabled = on;
		return o;
	}

	static GameObject Art(GameObject o, string sprite)
	{
		o.AddComponent<SpriteRenderer>().sprite = Blank(sprite);
		return o;
	}

	static Sprite Blank(string name)
	{
		// Every sprite gets its own 1x1 texture and a centred pivot. Its name is what "show"
		// prints for the object.
		Sprite sprite = Sprite.Create(new Texture2D(1, 1), new Rect(0f, 0f, 1f, 1f), new Vector2(0.5f, 0.5f));
		sprite.name = name;
		return sprite;
	}

	static Sprite[] Blanks(string name, int count)
	{
		// Names are numbered from 1, so Blanks("ao", 3) gives ao1, ao2 and ao3. The "0" sprite
		// that Item and Part start with is never part of the array.
		return Enumerable.Range(1, count).Select(i => Blank(name + i)).ToArray();
	}

	static AudioSource Sound(GameObject parent, string name)
	{
		return Obj(name, parent: parent).AddComponent<AudioSource>();
	}

	static Animator Animated(GameObject o, bool on = true)
	{
		Animator animator = o.AddComponent<Animator>();
		animator.enabled = on;
		return animator;
	}

	static GameObject Button(string name, string method, float x, float y, bool active = true, float z = 0f, GameObject parent = null)
	{
		// A button always has a collider, art named after the object, a ButtonController holding
		// the method name as text, and its own "click" sound child. When active is false, it is
		// deactivated only after all of this is attached.
		GameObject o = Art(Box(Obj(name, x, y, z, parent)), name);
		ButtonController button = o.AddComponent<ButtonController>();
		button.Method = method;
		button.audio_click = Sound(o, "click");
		if (!active)
			o.SetActive(false);
		return o;
	}

	// An effect that goes by itself after two seconds.
	static GameObject Effect(string name)
	{
		// Host.Prefab keeps the object out of the scene, so it shows up only as copies that
		// scripts instantiate.
		GameObject effect = Art(Host.Prefab(name), name);
		effect.AddComponent<TimeLife>();
		return effect;
	}

	static GameObject Fireworks()
	{
		// This is built like Effect, but SortingLayer replaces TimeLife, with layer 10, timeLife 2
		// and both flags set.
		GameObject effect = Art(Host.Prefab("Phaohoa"), "phaohoa");
		SortingLayer sorting = effect.AddComponent<SortingLayer>();
		sorting.IsSortLayer = sorting.IsDestroy = true;
		sorting.layer = 10;
		sorting.timeLife = 2f;
		return effect;
	}

	static SoundInGame Sounds(GameObject o)
	{
		// Each sound is a child object with one AudioSource, so these names appear among the
		// active objects that "show" lists.
		SoundInGame sounds = o.AddComponent<SoundInGame>();
		sounds.audio_backgroud = Sound(o, "music");
		sounds.audio_click = Sound(o, "click");
		sounds.audio_babySmile = Sound(o, "smile");
		sounds.audio_babyCry = Sound(o, "cry");
		sounds.audio_babyEat = Sound(o, "eat");
		sounds.audio_babyDrink = Sound(o, "drink");
		sounds.audio_star = Sound(o, "star");
		sounds.audio_BabyEatSoup = Sound(o, "soup");
		return sounds;
	}

	// "Main Camera", keeping the banner shown.
	static void MainCamera()
	{
		// At z -10 the camera sits in front of everything else built here, including BG at z 10.
		GameObject camera = Obj("Main Camera", 0f, 0f, -10f);
		camera.AddComponent<Camera>();
		camera.AddComponent<FullScreen>();
	}

	// What every room has: "BG" with the game's sounds, and the camera.
	static void Room()
	{
		// BG has no collider, so a tap on empty space reaches nothing.
		Sounds(Art(Obj("BG", 0f, 0f, 10f), "bg"));
		MainCamera();
	}

	static void Intro()
	{
		// The intro object carries both its script and a bare AudioSource for that script.
		GameObject logo = Art(Obj("intro"), "intro");
		logo.AddComponent<intro>();
		logo.AddComponent<AudioSource>();
		GameObject ads = Obj("LoadAdsApp");
		ads.AddComponent<MyAdsManager>();
		// All three loaders read the same local file URL, so the host's network setting decides
		// whether they get it.
		ads.AddComponent<TestConnect>().url = ServerXml;
		ads.AddComponent<LoadRemotePolicy>().url = ServerXml;
		ads.AddComponent<LoadXmlImage>().url = ServerXml;
	}

	static void Home()
	{
		MainCamera();
		// The music toggle has a collider but no ButtonController. It is handled by HomeCtrol and
		// given its own copy of the game's sounds.
		GameObject music = Art(Box(Obj("BtMusic", 3f, 3f)), "music");
		HomeCtrol toggle = music.AddComponent<HomeCtrol>();
		toggle.sprite_music = Blank("music");
		toggle.sprite_nomusic = Blank("nomusic");
		Sounds(music);
		HomeControl home = Obj("HomeControl").AddComponent<HomeControl>();
		home.btmusic = music;
		home.btplay = Button("BtPlay", "Play", 0f, 0f);
		home.btmore = Button("BtMore", "MoreGame", 0f, -2f);
		// BtQuit is stored nowhere, so only its ButtonController's method name links it to
		// anything.
		Button("BtQuit", "QuitGame", -3f, 3f);
		// A UI button: its click sends ShowPopup to "PolicyControl".
		GameObject privacy = Art(Obj("BtPrivacy", -3f, -3f), "privacy");
		// BtPrivacy has no collider, so a host tap never reaches it; only a sent message can stand
		// for its click.
		RemoteControlPolicy policy = Obj("PolicyControl").AddComponent<RemoteControlPolicy>();
		policy.BtPrivacy = privacy;
		// Both popups start inactive at z -5, in front of the other Home objects.
		policy.PopUpPolicy_destroy = Inactive(Art(Obj("PopUpPolicy", 0f, 0f, -5f), "policy"));
		policy.PopUpPolicy2_dontDestroy = Inactive(Art(Obj("PopUpPolicy2", 0f, 0f, -5f), "policy"));
		// The cross-promotion image is an ordinary button calling gotoLink. isFirst marks it as
		// Home's copy, and myXmlImage is the button's own renderer.
		GameObject image = Button("XmlImage", "gotoLink", 3f, -3f);
		XmlImage xmlImage = image.AddComponent<XmlImage>();
		xmlImage.isFirst = true;
		xmlImage.myXmlImage = image.GetComponent<SpriteRenderer>();
	}

	static void SelectScreen()
	{
		GameObject menu = Obj("Menu");
		menu.AddComponent<Menu>();
		Sounds(menu);
		for (int i = 1; i <= 6; i++)
			Button("BtRoom" + i, "PlayGame" + i, -7.5f + 2.5f * i, 0f);
		Button("BtHome", "Home", -4f, 3f);
		Button("BtMore", "MoreGame", 4f, 3f);
	}

	static void Bathroom()
	{
		Room();
		// Nuoc's Animator starts disabled and is stored in no field.
		Animated(Obj("Nuoc", 0f, -2f), false);
		GameObject help = Obj("ButtonHelp", 4f, 3f, -1f);
		HelpCTRL hint = help.AddComponent<HelpCTRL>();
		// Each hint position repeats an item's place at z -1, so the hint shows just in front of
		// it; pos_voinuoc is the tap at (4, 3).
		hint.pos_voinuoc = new Vector3(4f, 3f, -1f);
		hint.pos_Daugoi = new Vector3(-3f, -4f, -1f);
		hint.pos_Dautam = new Vector3(-1.5f, -4f, -1f);
		hint.pos_Khantam = new Vector3(0f, -4f, -1f);
		hint.pos_Khancuon = new Vector3(1.5f, -4f, -1f);
		hint.eff = Effect("HelpEff");

		// Only the tap starts with an enabled collider. The four tools start with theirs off and
		// are handed to script fields.
		GameObject tap = Box(Obj("Voinuoc", 4f, 3f));
		GameObject shampoo = Box(Art(Obj("Daugoi", -3f, -4f), "daugoi"), false);
		GameObject gel = Box(Art(Obj("Dautam", -1.5f, -4f), "dautam"), false);
		// The object is named Khanmat but its sprite is "bongtam". At z -1 it is in front of the
		// other tools.
		GameObject sponge = Box(Art(Obj("Khanmat", 0f, -4f, -1f), "bongtam"), false);
		GameObject roll = Box(Art(Obj("Khancuon", 1.5f, -4f), "khancuon"), false);

		VoiNuocPhongTam water = tap.AddComponent<VoiNuocPhongTam>();
		water.eff = Inactive(Art(Obj("Tianuoc", 4f, 2f), "tianuoc"));
		water.eff2 = Inactive(Obj("Giotnuoc"));
		for (int i = 0; i < 3; i++)
			Box(Art(Obj("Giot" + (i + 1), -2f + 2f * i, -1f, 0f, water.eff2), "giot")).tag = "EffectWater";
		water.water = Art(Obj("Bontam", 0f, -2f), "bontam");
		// The tub starts with an x scale of 0.
		water.water.transform.localScale = new Vector3(0f, 1f, 1f);
		water.bthelp = help;
		water.nextControl_daugoi = shampoo;
		water.nextControl_dautam = gel;
		water.nextControl_khancuon = roll;
		water.audio_Xanuoc = Sound(tap, "xanuoc");
		water.particle = Effect("Particle");

		Screen1_Daugoi shampooUse = shampoo.AddComponent<Screen1_Daugoi>();
		shampooUse.btHelp = help;
		// The shampoo foam sits at y 2 and the gel foam at y 6. The same sponge and help objects
		// are passed to both.
		shampooUse.EffectAni = Foam("DaugoiEff", 0f, 2f, sponge, help);
		// The check script lives on the foam effect itself, and the host runs behaviours only on
		// active objects, so it stays idle until the foam is shown.
		Screen1_CheckFinishDaugoiAni hairDone = shampooUse.EffectAni.AddComponent<Screen1_CheckFinishDaugoiAni>();
		hairDone.bthelp = help;
		hairDone.NextControl = sponge;

		Screen1_Dautam gelUse = gel.AddComponent<Screen1_Dautam>();
		gelUse.btHelp = help;
		gelUse.posEff = new Vector3(0f, 0f, -2f);
		gelUse.EffectAni = Foam("DautamEff", 0f, 6f, sponge, help);
		Screen1_CheckAnimationFinish bodyDone = gelUse.EffectAni.AddComponent<Screen1_CheckAnimationFinish>();
		bodyDone.bthelp = help;
		bodyDone.NextControl = sponge;

		Screen1_Khanmat drying = sponge.AddComponent<Screen1_Khanmat>();
		drying.pos_default = new Vector3(0f, -4f, -1f);
		drying.bthelp = help;
		drying.nextControl_Voinuoc = tap;
		drying.OJBot = Art(Host.Prefab("Bot"), "bot");
		// The tag is set on the prefab, and Host.Clone copies the tag, so every instantiated copy
		// keeps BotXaphong.
		drying.OJBot.tag = "BotXaphong";
		drying.processBar = Inactive(Obj("ProcessBar", 0f, 4f));
		// The bar starts inactive with a maximum of 100; "show ProcessBar" prints its value.
		Slider bar = drying.processBar.AddComponent<Slider>();
		bar.maxValue = 100f;
		drying.effPhaohoa = Fireworks();
		// BtNext starts inactive, and its added Animator starts disabled.
		drying.btNextscreen = Button("BtNext", "NextScreen", 4f, -4f, false);
		Animated(drying.btNextscreen, false);
		drying.khanmat = Blank("khanmat");

		Screen1_Khancuon towel = roll.AddComponent<Screen1_Khancuon>();
		// pos_default matches the roll's own starting place (1.5, -4, 0). Its eff is the sponge
		// object, not a prefab.
		towel.pos_default = new Vector3(1.5f, -4f, 0f);
		towel.eff = sponge;
		towel.bthelp = help;
	}

	// An inactive effect whose five children are the spots that the sponge turns into foam.
	static GameObject Foam(string name, float x, float y, GameObject sponge, GameObject help)
	{
		GameObject effect = Inactive(Art(Obj(name, x, y), name));
		// For x 0 the spots sit at x -2, -1, 0, 1 and 2, named, for example, DaugoiEffBot1 to
		// DaugoiEffBot5. Both foams use the tag BotDaugoi.
		for (int i = 0; i < 5; i++)
			Box(Art(Obj(name + "Bot" + (i + 1), x - 2f + i, y, -1f, effect), "bot")).tag = "BotDaugoi";
		return effect;
	}

	static void DressingRoom()
	{
		Room();
		PhongQuanaoControl control = Obj("PhongQuanaoControl").AddComponent<PhongQuanaoControl>();
		// Only Tatchan is stored on the control. Ao, Mu and Taquan exist only as objects with
		// their own Man2_ItemCtrl.
		control.Tatchan = Item("Tatchan", 0f, -3f, 4);
		Item("Ao", 0f, 0f, 8);
		Item("Mu", -0.04f, 1.96f, 8);
		Item("Taquan", 0f, -1.5f, 4);
		control.effAo = Art(Host.Prefab("effAo"), "effAo");
		// Each effect's sprite count matches its item's: ao 8, taquan 4 and mu 8.
		control.effAo.AddComponent<Screen2_AoEffect>().imgs = Blanks("ao", 8);
		control.effTaquan = Art(Host.Prefab("effTaquan"), "effTaquan");
		control.effTaquan.AddComponent<Screen2_effQuan>().imgs = Blanks("taquan", 4);
		control.effMu = Art(Host.Prefab("effMu"), "effMu");
		control.effMu.AddComponent<Screen2_effMu>().imgs = Blanks("mu", 8);
	}

	static GameObject Item(string name, float x, float y, int count)
	{
		// "Tatchan" starts on sprite "tatchan0", while its array holds tatchan1 to tatchan4. All
		// items sit at z -2.5.
		GameObject o = Art(Obj(name, x, y, -2.5f), name.ToLowerInvariant() + "0");
		o.AddComponent<Man2_ItemCtrl>().imgItem = Blanks(name.ToLowerInvariant(), count);
		return o;
	}

	static void Bedroom()
	{
		Room();
		GameObject baby = Art(Obj("Embe", 0f, 2f, 1f), "embe");
		// The IsKhoc parameter is set before any frame runs, and "show Embe" lists it.
		Animated(baby).SetBool("IsKhoc", true);

		GameObject swatter = Box(Art(Obj("Votmuoi", 0f, -6f, -3f), "votmuoi"));
		// pos_default repeats the swatter's starting place.
		swatter.AddComponent<MoveItemPhongngu>().pos_default = new Vector3(0f, -6f, -3f);

		GameObject mosquito = Art(Host.Prefab("muoi"), "muoi");
		mosquito.tag = "muoi";
		mosquito.AddComponent<Collider2D>().size = new Vector2(0.6f, 0.6f);
		Animated(mosquito);
		// The AudioSource is a component of the prefab itself, so Host.Clone points each copy's
		// audio_fly at that copy's own source.
		mosquito.AddComponent<MuoiFly>().audio_fly = mosquito.AddComponent<AudioSource>();

		for (int i = 0; i < 3; i++)
			Box(Art(Obj("VetMuoi" + (i + 1), -1.5f + 1.5f * i, 3.5f, -1f), "vetmuoi")).tag = "VetMuoiDot";

		// One inactive help object is shared by Den and Kemxoa.
		GameObject help = Inactive(Art(Obj("HelpDen", 4f, 4f, -1f), "help"));
		GameObject light = Box(Art(Obj("Den", 4f, 4f), "den"), false);
		Den lightSwitch = light.AddComponent<Den>();
		lightSwitch.eff = Effect("DenEff");
		lightSwitch.btNext = Button("BtNext", "NextScreen", 4f, -4f, false);
		Animated(lightSwitch.btNext, false);
		lightSwitch.panel_black = Inactive(Art(Obj("PanelBlack", 0f, 0f, -4f), "black"));
		lightSwitch.help = help;

		// The tube starts inactive and is referenced both by the spawner and by the Kemxoa script
		// on it.
		GameObject tube = Inactive(Box(Art(Obj("Kemxoa", -3f, -4f), "kemxoa")));
		Kemxoa cream = tube.AddComponent<Kemxoa>();
		cream.eff = Inactive(Art(Obj("KemEff"), "kem"));
		cream.character = baby;
		cream.nextControl = light;
		cream.effPhaohoa = Fireworks();
		cream.help = help;

		MuoiInitCtrl spawner = Obj("MuoiInit").AddComponent<MuoiInitCtrl>();
		spawner.muoiPrefab = mosquito;
		spawner.Kemxoa = tube;
		spawner.Votmuoi = swatter;
		// The value 2 is passed on as it stands.
		spawner.CountMuoiDieToActiveKemxoa = 2;
		spawner.eff = Effect("Sao");
	}

	static void DiningRoom()
	{
		Room();
		// Mieng is animated but stored in no field.
		Animated(Obj("Mieng", 0f, 1f));
		Man4Control control = Obj("Control").AddComponent<Man4Control>();
		// Unlike Button, this BtNext has no collider and no ButtonController. It starts inactive
		// with its Animator off.
		control.btNext = Inactive(Art(Obj("BtNext", 4f, -4f), "next"));
		Animated(control.btNext, false);

		GameObject soup = Art(Obj("Sup", -3f, -3f), "sup");
		Animated(soup);
		SupCTRL spoons = soup.AddComponent<SupCTRL>();
		spoons.NuocSup = Art(Obj("NuocSup", -3f, -3f, -0.5f), "nuocsup");
		spoons.particle = Effect("Particle");
		spoons.effEatSoup = Art(Host.Prefab("Thia"), "thia");
		spoons.effEatSoup.AddComponent<EffThia>();
		Animated(spoons.effEatSoup);
		spoons.help = Art(Obj("HelpSup", -3f, -2f, -1f), "help");

		GameObject happy = Inactive(Art(Obj("Vuimung", 0f, 1f, -2f), "vuimung"));
		Animated(happy, false);
		// The chain runs from Sua's eff to the SuaEff prefab, whose Suaeff points at Vuimung,
		// whose FinishAnimator holds a Sao effect.
		happy.AddComponent<FinishAnimator>().eff = Effect("Sao");
		GameObject milkEffect = Art(Host.Prefab("SuaEff"), "suaeff");
		milkEffect.AddComponent<Suaeff>().eff = happy;
		GameObject drinking = Inactive(Art(Obj("Uongsua"), "uongsua"));
		Sua milk = drinking.AddComponent<Sua>();
		milk.eff = milkEffect;
		// The empty bottle starts hidden, while NuocSua is active at the same place, half a unit
		// in front.
		milk.MilkItem = Inactive(Art(Obj("BinhRong", 0f, -3f), "binhrong"));
		milk.WaterMilkItem = Art(Obj("NuocSua", 0f, -3f, -0.5f), "nuocsua");
		Pick(Art(Obj("Sua", 0f, -3f), "sua"), drinking, Art(Obj("HelpSua", 0f, -2f, -1f), "help"));

		GameObject fruit = Art(Obj("Xoai", 3f, -3f), "xoai");
		// The two pieces are children of the inactive Xoaicat, so they stay hidden until it is
		// shown.
		GameObject pieces = Inactive(Obj("Xoaicat", 3f, -3f));
		fruit.AddComponent<Screen4_xoaieff>().eff = pieces;
		// CamEff is used in two roles: on Cam it holds the pieces and a Sao effect, and on each
		// eating object only Cammieng is set.
		CamEff plate = Obj("Cam").AddComponent<CamEff>();
		plate.eff = Effect("Sao");
		GameObject help = Art(Obj("HelpXoai", 3f, -2f, -1f), "help");
		// The pieces at x 2.5 and 3.5 sit on either side of the fruit at x 3 and share one help
		// object.
		plate.Xoai1 = Piece("Xoai1", 2.5f, pieces, help);
		plate.Xoai2 = Piece("Xoai2", 3.5f, pieces, help);
	}

	static void Pick(GameObject item, GameObject eating, GameObject help)
	{
		Sceen4_ChooseItemMilk pick = item.AddComponent<Sceen4_ChooseItemMilk>();
		pick.eff = eating;
		pick.help = help;
	}

	// A fruit piece: picking it shows an eating object that removes the piece when it is done.
	static GameObject Piece(string name, float x, GameObject pieces, GameObject help)
	{
		// Piece Xoai1 gets sprite "xoai1", and its eating object is named AnXoai1.
		GameObject piece = Art(Obj(name, x, -3f, 0f, pieces), name.ToLowerInvariant());
		GameObject eating = Inactive(Art(Obj("An" + name), "anxoai"));
		eating.AddComponent<CamEff>().Cammieng = piece;
		Pick(piece, eating, help);
		return piece;
	}

	static void ToyRoom()
	{
		Room();
		Animated(Obj("Mieng", 0f, 1f));
		GameObject balloon = Art(Host.Prefab("Bongbay"), "bongbay");
		balloon.AddComponent<Man5_Bongbayprefbab>();
		balloon.AddComponent<Bongbay>();
		// Both buttons carry Sungnuoc and differ only in eff: the balloon prefab here, the Nuocban
		// effect on the next line. Neither has a collider.
		Art(Obj("Button_Bongbay", -3f, -4f), "button_bongbay").AddComponent<Sungnuoc>().eff = balloon;
		Art(Obj("Button_Sungnuoc", 3f, -4f), "button_sungnuoc").AddComponent<Sungnuoc>().eff = Effect("Nuocban");
		GameObject parent = Obj("BongnayParent", 0f, -2f);
		// The parent's Animator starts disabled. Its child Bongnay holds a reference back to it.
		Animated(parent, false);
		parent.AddComponent<Screen5_BongnayParent>();
		Art(Obj("Bongnay", 0f, -2f, -1f, parent), "bongnay").AddComponent<Screen5_Bongnay>().OJParent = parent;
	}

	static void Bedroom2()
	{
		Room();
		ControlScreen2 control = Obj("Control").AddComponent<ControlScreen2>();
		// Tuong and Nennha get five sprites, the others four. Parts thanhgiuong and Den are stored
		// in no field.
		control.Giuong = Part("Giuong", 4);
		Part("thanhgiuong", 4);
		control.Rem = Part("Rem", 4);
		control.Tuong = Part("Tuong", 5);
		control.Nennha = Part("Nennha", 5);
		Part("Den", 4);
		control.effDen = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			control.effDen[i] = Art(Host.Prefab("DenEff" + (i + 1)), "deneff");
			// Prefab names count from 1 (DenEff1 to DenEff4), while type counts from 0 (0 to 3).
			control.effDen[i].AddComponent<TimeLifeDenEff>().type = i;
		}
		control.isEnd = true;
		// Both menus start inactive at z -5.
		control.menu1 = Inactive(Art(Obj("Menu1", -3f, 0f, -5f), "menu1"));
		control.menu2 = Inactive(Art(Obj("Menu2", 3f, 0f, -5f), "menu2"));
		// The end cross-promotion image (isFirst off) on Menu1, in front of it; it wakes when Menu1 is shown.
		GameObject image = Button("XmlImageEnd", "gotoLink", -3f, -1f, z: -6f, parent: control.menu1);
		// Button leaves the image active itself, but its parent Menu1 is already inactive, so
		// activeInHierarchy is false. myXmlImage is the button's own renderer.
		image.AddComponent<XmlImage>().myXmlImage = image.GetComponent<SpriteRenderer>();
	}

	static GameObject Part(string name, int count)
	{
		// Like Item, but the part stays at the origin and gets Phongngu2Ctrl.
		GameObject o = Art(Obj(name), name.ToLowerInvariant() + "0");
		o.AddComponent<Phongngu2Ctrl>().imgs = Blanks(name.ToLowerInvariant(), count);
		return o;
	}
}
