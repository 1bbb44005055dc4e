using UnityEngine;

/// <summary>
/// The engine's part, and no more: each screen's scene as the engine would load it (game objects,
/// the scripts and widgets on them, inspector links, tags), and the engine's messages sent to it.
/// The example and the tests build their scenes here.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The persistent managers that the main menu leaves behind, awake.
	/// </summary>
	public static ApplicationManager Managers()
	{
		GameObject managers = new GameObject("ApplicationManager");
		managers.AddComponent<DataManager>();
		managers.AddComponent<AudioSource>();
		AudioManagerCampaign audio = managers.AddComponent<AudioManagerCampaign>();
		audio.ButtonClick = Clip("ButtonClick");
		audio.StartPlay = Clip("StartPlay");
		audio.EnterCutScene = Clip("EnterCutScene");
		audio.MapUnlocked = Clip("MapUnlocked");
		ApplicationManager app = managers.AddComponent<ApplicationManager>();
		managers.SendMessage("Awake");
		return app;
	}

	public static ChapterSelection ChapterSelectionScreen()
	{
		Application.LoadLevel("ChapterSelectionUI");
		ChapterSelection chapters = Widget<ChapterSelection>("ChapterSelection");
		Run(chapters.gameObject);
		return chapters;
	}

	/// <summary>
	/// The expansion's map with its handler, three maps, four cut-scene entries, the play button's
	/// trigger, and the intro music still playing or not from the menu.
	/// </summary>
	public static CampaignPlayButtonAction ExpansionMap(bool introMusicPlaying)
	{
		Application.LoadLevel("CampaignUI_DLC1");
		GameObject intro = new GameObject("IntroMusic");
		intro.tag = "tag_IntroMusic";
		intro.AddComponent<AudioSource>();
		intro.AddComponent<AudioIntro>();
		if(introMusicPlaying)
			intro.SendMessage("Start");

		CampaignHandlerDLC1 map = Widget<CampaignHandlerDLC1>("CampaignHandler");
		int count = ApplicationManager.MAX_LEVELS_AVAILABLE_DLC1;
		map.maps = new CampaignMap[count];
		map.LevelHeaders = new UILabel[count];
		map.LevelDescriptions = new UILabel[count];
		map.StarsAwardedForLevel = new StarsAwarded[count];
		for(int i = 0; i < count; i++)
		{
			map.maps[i] = Widget<CampaignMap>("Map" + i);
			map.maps[i].LockIcon = Widget<Animator>("MapLock" + i).gameObject;
			map.maps[i].LockIcon.AddComponent<MapLockHandler>();
			map.LevelHeaders[i] = Widget<UILabel>("Header" + i);
			map.LevelDescriptions[i] = Widget<UILabel>("Description" + i);
			map.StarsAwardedForLevel[i] = Widget<StarsAwarded>("Stars" + i);
			map.StarsAwardedForLevel[i].starIcon = Widget<UISprite>("StarIcon" + i);
		}
		map.cutScenes = new GameObject[count + 1];
		for(int i = 0; i <= count; i++)
		{
			CutSceneHandler cutScene = Widget<CutSceneHandler>(i.ToString());
			cutScene.LockImg = Widget<Animator>("CutSceneLock" + i).gameObject;
			cutScene.storyLabel = Widget<UILabel>("Story" + i);
			cutScene.storyBG = new GameObject("StoryBG" + i);
			map.cutScenes[i] = cutScene.gameObject;
		}
		map.ScrollPanel = Widget<SpringPanel>("ScrollPanel").gameObject;
		map.RigRoomAvailableIndicator = Widget<UISprite>("RigRoomAvailable");
		map.CORoomAvailableIndicator = Widget<UISprite>("CORoomAvailable");
		map.TowerUpgradesAvailableIndicator = Widget<UISprite>("TowerUpgradesAvailable");
		map.AchievementIndicator = Widget<UISprite>("AchievementIndicator");
		map.BtnRigRoom = Button("BtnRigRoom");
		map.BtnCORoom = Button("BtnCORoom");
		map.BtnTowerUpgrade = Button("BtnTowerUpgrade");
		map.BtnRigRoomBack = Widget<UISprite>("BtnRigRoomBack");
		map.BtnCoRoomBack = Widget<UISprite>("BtnCoRoomBack");
		map.BtnTowerUpgradeBack = Widget<UISprite>("BtnTowerUpgradeBack");
		map.NitrusValue = Widget<UILabel>("NitrusValue");
		map.GameLockScreen = Widget<Animator>("GameLockScreen").gameObject;
		map.GameLockScreen.SetActive(false);
		map.RigRoomBtnMsgBox = new GameObject("RigRoomBtnMsgBox");
		map.TowerUpgradeBtnMsgBox = new GameObject("TowerUpgradeBtnMsgBox");
		map.RigRoomMsg = Widget<UILabel>("RigRoomMsg");
		map.TowerMsg = Widget<UILabel>("TowerMsg");
		map.FreeStuffImage = new GameObject("FreeStuffImage");
		map.scaleButtons = new GameObject("ScaleButtons").transform;
		map.LoadingPanel = new GameObject("LoadingPanel");
		map.LoadingPanel.SetActive(false);
		map.LoadingMsg = Widget<UILabel>("LoadingMsg");
		map.BtnPanelClose = Button("BtnPanelClose");
		map.BtnPanelOK = Button("BtnPanelOK");
		map.loadingClog = Widget<UISprite>("LoadingClog");

		CampaignPlayButtonAction play = Widget<CampaignPlayButtonAction>("PlayButtonTrigger");
		play.CampainHandlerObject = map.gameObject;
		play.BtnPlay = new GameObject("BtnPlay");
		play.BtnPlayLocked = new GameObject("BtnPlayLocked");

		// The map's entries start before the handler, and the handler before the play button.
		Run(map.cutScenes);
		foreach(CampaignMap campaignMap in map.maps)
			Run(campaignMap.gameObject);
		Run(map.gameObject, play.gameObject);
		return play;
	}

	/// <summary>
	/// The officers' den with one commander tile.
	/// </summary>
	public static OfficersCoUnitController OfficersDen(int COID)
	{
		Application.LoadLevel("OfficersDenUI");
		OfficersDenController den = Widget<OfficersDenController>("OfficersDen");
		den.gameObject.tag = "OfficersDenController";
		den.COInfoLabels = new UILabel[6];
		for(int i = 0; i < den.COInfoLabels.Length; i++)
			den.COInfoLabels[i] = Widget<UILabel>("COInfo" + i);
		den.SPName = Widget<UILabel>("SPName");
		den.SPInfo = Widget<UILabel>("SPInfo");

		OfficersCoUnitController tile = Widget<OfficersCoUnitController>("CO" + COID);
		tile.COID = COID;
		tile.Background = Widget<UISprite>("Background");
		tile.COImage = Widget<UISprite>("COImage");
		tile.TeamNumberBackground = Widget<UISprite>("TeamNumberBackground");
		tile.UI_TeamNumber = Widget<UILabel>("TeamNumber");
		Run(den.gameObject, tile.gameObject);
		return tile;
	}

	public static Officer OfficerTile()
	{
		Officer officer = Widget<Officer>("Officer");
		officer.disabledOverlay = Widget<UISprite>("DisabledOverlay");
		officer.selectedOverlay = Widget<UISprite>("SelectedOverlay");
		officer.TeamIDBack = Widget<UISprite>("TeamIDBack");
		officer.lockIcon = Widget<UISprite>("LockIcon");
		officer.TeamID = Widget<UILabel>("TeamID");
		officer.COSelectedByTeam = new GameObject("COSelectedByTeam");
		return officer;
	}

	/// <summary>
	/// The attribute groups of the rig room, each with its buttons for levels 1 to 5.
	/// </summary>
	public static readonly string[] AttribGroups = {"Armor_Grp", "Speed_Grp", "TotalDmg_Grp", "ReloadSpeed_Grp", "FE Upgrade_Grp", "Recharge_Grp"};

	public static RigRoomController RigRoom()
	{
		Application.LoadLevel("RigRoomUI");
		RigRoomController room = Widget<RigRoomController>("RigRoom");
		room.gameObject.tag = "RigRoomController";
		room.AttribTitle = Widget<UILabel>("AttribTitle");
		room.AttribValue = Widget<UILabel>("AttribValue");
		room.AttribCost = Widget<UILabel>("AttribCost");
		room.DamageData = Widget<UILabel>("DamageData");
		room.AttribButtons = new ItemAttrib[AttribGroups.Length * 5];
		for(int group = 0; group < AttribGroups.Length; group++)
		{
			Transform groupTransform = new GameObject(AttribGroups[group]).transform;
			for(int level = 1; level <= 5; level++)
			{
				ItemAttrib button = Widget<ItemAttrib>("UpgradeBtn0" + level);
				button.transform.parent = groupTransform;
				button.UpgradeLevel = level;
				button.Background = Widget<UISprite>("Background");
				button.Background.color = button.gameObject.AddComponent<UIButton>().defaultColor = new Color(0.0859f,0.199f,0.43359f,1f);
				room.AttribButtons[group * 5 + level - 1] = button;
			}
		}
		foreach(ItemAttrib button in room.AttribButtons)
			Run(button.gameObject);
		return room;
	}

	/// <summary>
	/// The rig room's button for that group and level.
	/// </summary>
	public static ItemAttrib AttribButton(RigRoomController room, string group, int level)
	{
		return room.AttribButtons[System.Array.IndexOf(AttribGroups, group) * 5 + level - 1];
	}

	public static NitrusBarHandler NitrousBar()
	{
		NitrusBarHandler bar = Widget<NitrusBarHandler>("NitrusBar");
		bar.gameObject.AddComponent<UISlider>();
		bar.overlayAnim = Widget<SlidingBarOverlayAnim>("NitrusOverlay");
		bar.overlayAnim.gameObject.AddComponent<UISlider>();
		Run(bar.gameObject, bar.overlayAnim.gameObject);
		return bar;
	}

	public static FollowTarget Follower(Transform target, float offset, bool isInvert)
	{
		FollowTarget follower = Widget<FollowTarget>("Follower");
		follower.Target = target;
		follower.offset = offset;
		follower.isInvert = isInvert;
		Run(follower.gameObject);
		return follower;
	}

	/// <summary>
	/// A layer over a scrolling panel whose spring is running.
	/// </summary>
	public static parallaxTest ParallaxLayer(float min, float max)
	{
		parallaxTest layer = Widget<parallaxTest>("ParallaxLayer");
		layer.panelTrfm = Widget<SpringPanel>("Panel").transform;
		layer.min = min;
		layer.max = max;
		Run(layer.gameObject);
		return layer;
	}

	/// <summary>
	/// Frames of the given length, each an Update on every object given, with that key pressed in
	/// the first.
	/// </summary>
	public static void Frames(int count, float deltaTime, KeyCode key, params GameObject[] objects)
	{
		Time.deltaTime = deltaTime;
		for(int frame = 0; frame < count; frame++)
		{
			Input.keyDown = frame == 0 ? key : KeyCode.None;
			foreach(GameObject go in objects)
				go.SendMessage("Update");
		}
		Input.keyDown = KeyCode.None;
	}

	/// <summary>
	/// What the engine does once a scene is loaded: every Awake, then every Start.
	/// </summary>
	static void Run(params GameObject[] objects)
	{
		foreach(GameObject go in objects)
			go.SendMessage("Awake");
		foreach(GameObject go in objects)
			go.SendMessage("Start");
	}

	static T Widget<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	static UIImageButton Button(string name)
	{
		UIImageButton button = Widget<UIImageButton>(name);
		button.gameObject.AddComponent<Collider>();
		return button;
	}

	static AudioClip Clip(string name)
	{
		AudioClip clip = new AudioClip();
		clip.name = name;
		return clip;
	}
}
