using UnityEngine;
using System.Globalization;

public class CampaignHandlerDLC1 : CampaignHandler
{
	
	private const int CAMPAIGN1_LEVEL_DIFF	= 23;
	
	public CampaignMap[] maps;

	private ApplicationManager _appManager;
	private DataManager		   _dataManager;
	
	private int currentLevel;
	private int LevelsCompleted;
	private int FocusedMapID;
	
	private bool _isMapUnlocked;

	private int MAX_MAP_COUNT = 21;

	public UILabel[] LevelHeaders;
	public UILabel[] LevelDescriptions;

	private string[] Level_Headers = new string[]  {
				"16. INSIDE THE OUTSIDE" ,
				"17. NEMESIS' CHAINS"	, 
				"18.TRAILS OF TRIBULATIONS" , 
	};


	private string[] Level_Descriptions = new string[]  {
				"LOREM IPSUM DOLOR SIT AMET, CONSECTETUR ADIPISCING ELIT. ID MIHI MAGNUM VIDETUR. LICET HIC RURSUS EA COMMEMORES, QUAE OPTIMIS VERBIS AB EPICURO DE LAUDE AMICITIAE DICTA SUNT. UT NEMO DUBITET, EORUM OMNIA OFFICIA QUO." ,
				"LOREM IPSUM DOLOR SIT AMET, CONSECTETUR ADIPISCING ELIT. ID MIHI MAGNUM VIDETUR. LICET HIC RURSUS EA COMMEMORES, QUAE OPTIMIS VERBIS AB EPICURO DE LAUDE AMICITIAE DICTA SUNT. UT NEMO DUBITET, EORUM OMNIA OFFICIA QUO."	,
				"LOREM IPSUM DOLOR SIT AMET, CONSECTETUR ADIPISCING ELIT. ID MIHI MAGNUM VIDETUR. LICET HIC RURSUS EA COMMEMORES, QUAE OPTIMIS VERBIS AB EPICURO DE LAUDE AMICITIAE DICTA SUNT. UT NEMO DUBITET, EORUM OMNIA OFFICIA QUO." ,
	};

	private SpringPanel _springPanel;

	public GameObject ScrollPanel;

	public UISprite RigRoomAvailableIndicator;
	public UISprite CORoomAvailableIndicator;
	public UISprite TowerUpgradesAvailableIndicator;
	public UISprite AchievementIndicator;

	public UIImageButton BtnRigRoom;
	public UIImageButton BtnCORoom;
	public UIImageButton BtnTowerUpgrade;

	public UISprite BtnRigRoomBack;
	public UISprite BtnCoRoomBack;
	public UISprite BtnTowerUpgradeBack;

	public StarsAwarded[] StarsAwardedForLevel;
	public AudioIntro IntroductionMusic;

	public UILabel NitrusValue;

	public GameObject[] cutScenes;

	public GameObject GameLockScreen;
	private bool isGameUnlocked;

	public GameObject RigRoomBtnMsgBox;
	public GameObject TowerUpgradeBtnMsgBox;
	public UILabel RigRoomMsg;
	public UILabel TowerMsg;

	public GameObject FreeStuffImage;

	public Transform scaleButtons;
	bool ArkoSelected;
	bool ShakthiSelected;


	public GameObject LoadingPanel;
	public UILabel LoadingMsg;

	public UIImageButton BtnPanelClose;
	public UIImageButton BtnPanelOK;
	public UISprite loadingClog;

	void Awake()
	{
		#if UNITY_ANDROID
			string sysOS = SystemInfo.operatingSystem;
			if(sysOS.Contains("Android OS"))
			{
				sysOS = sysOS.Substring(11, 3);
				if(float.Parse(sysOS, CultureInfo.InvariantCulture) >= 4.4f)
				{
					ImmersiveMode.AddCurrentActivity();
				}
				else
				{
					ImmersiveMode.Clear();
				}
			}
		#endif
	}

	void StartIntroMusicPlayback()
	{
		if(GameObject.FindGameObjectWithTag("tag_IntroMusic"))
		{
			AudioIntro introMusic = GameObject.FindGameObjectWithTag("tag_IntroMusic").GetComponent<AudioIntro>();
			if(!introMusic.IsIntroMusicPlaying)
				introMusic.StartPlayIntroMusic();			
		}
		else
		{
			if(IntroductionMusic)
				Instantiate(IntroductionMusic.gameObject);	
		}
	}
	
	void handleCutScenesOld()
	{
		int lastCutScenePlayed	= ApplicationManager.current.dataManager.LastCutScenePlayed;
		bool isCutSceneDone		= ApplicationManager.current.dataManager.isLastCutScenePlayed;

		Debug.Log (lastCutScenePlayed + " ??????????????? " + ApplicationManager.current.dataManager.LastLevelPlayed_OnSlot);
		
		for(int i = 0; i < cutScenes.Length; i++)
		{
			if(i <= lastCutScenePlayed)
			{
				CutSceneHandler csHandler = cutScenes[i].GetComponent<CutSceneHandler>();
				if(i == lastCutScenePlayed && !isCutSceneDone)
				{
					csHandler.PlayAnimation();
					ApplicationManager.current.dataManager.isLastCutScenePlayed = true;
				}
				else
				{
					csHandler.RemoveLock();
				}
			}
		}
	}

	void handleCutScenes(int LevelsCompleted)
	{
	}
	
	// Use this for initialization
	void Start () 
	{	
		StartIntroMusicPlayback();
		
		isMapUnlocked = false;
		
		_appManager		= ApplicationManager.current;
		_dataManager	= _appManager.dataManager;		

		LevelsCompleted	= _dataManager.LastLevelPlayed_OnSlot;

		isGameUnlocked	= ApplicationManager.current.dataManager.IsGameUnlocked;
		if(isGameUnlocked)
		{
			if(!ApplicationManager.current.dataManager.IsGameUnlockAnimationPlayed)
			{
				ApplicationManager.current.dataManager.IsGameUnlockAnimationPlayed = true;
				Animator anim = GameLockScreen.GetComponent<Animator>();
				anim.SetTrigger("Unlock");
			
			}
			else
			{
				GameLockScreen.SetActive(false);
			}
		}
		else
		{
			if(LevelsCompleted == 3)
				GameLockScreen.SetActive(true);
		}
		
		NitrusValue.text = _dataManager.NitrousPerSlot.ToString();

		Debug.Log(" LevelsCompleted : " + LevelsCompleted);
		
		TowerUpgradeBtnMsgBox.SetActive(false);
		RigRoomBtnMsgBox.SetActive(false);

		BtnRigRoom.collider.enabled = true;
		BtnRigRoomBack.spriteName = "BTN_Rigroom_normal";

		BtnCORoom.collider.enabled = true;
		BtnCoRoomBack.spriteName = "BTN_COroom_normal";

		DataManager.current.SetAchivement("T_Finished_First_Level");

		BtnTowerUpgrade.collider.enabled = true;
		BtnTowerUpgradeBack.spriteName = "BTN_Tower_normal".ToUpper();

		
		CORoomAvailableIndicator.gameObject.SetActive(false);
		RigRoomAvailableIndicator.gameObject.SetActive(false);

		if(!ApplicationManager.current.dataManager.IS_Tute_CuffDeckerMsgShownFirstTime)
		{
			RigRoomBtnMsgBox.SetActive(true);
			RigRoomMsg.text = "Cuff Decker and Hawkeye \navailable.".ToUpper();
		}
		else //if not the first time then again check wtether rig room opened
		{
			if(ApplicationManager.current.dataManager.is_Tute_CORoomOpenedForFirstTimePerSlot)
				RigRoomBtnMsgBox.SetActive(false);
		}
		
		if(!ApplicationManager.current.dataManager.is_Tute_TowerUpgradesOpenedForFirstTimePerSlot)
		{
			TowerUpgradesAvailableIndicator.gameObject.SetActive(true);
			TowerUpgradeBtnMsgBox.SetActive(true);
			TowerMsg.text = "New tower upgrades \navailable.".ToUpper();
		}
		else
		{
			TowerUpgradeBtnMsgBox.SetActive(false);
			TowerUpgradesAvailableIndicator.gameObject.SetActive(false);
		}

		if(LevelsCompleted >= 1)
		{
			if(!ApplicationManager.current.dataManager.is_Tute_CORoomOpenedForFirstTimePerSlot || !ApplicationManager.current.dataManager.is_Tute_RigRoomOpenedForFirstTimePerSlot)
				FreeStuffImage.SetActive(true);
			else
				FreeStuffImage.SetActive(false);
		}
		else
		{
			FreeStuffImage.SetActive(false);
		}

		if(LevelsCompleted >= 3)
		{
			if(ApplicationManager.current.dataManager.is_Tute_TowerUpgradesOpenedForFirstTimePerSlot)
				FreeStuffImage.SetActive(false);
			else
				FreeStuffImage.SetActive(true);
		}

		if(ApplicationManager.current.dataManager.IsAchievementReceived_PerSlot)
			AchievementIndicator.gameObject.SetActive(true);
		else
			AchievementIndicator.gameObject.SetActive(false);


		
		for(int i=0; i<ApplicationManager.MAX_LEVELS_AVAILABLE_DLC1; i++)
		{
			StarsAwardedForLevel[i].SetAwardedStars(_dataManager.GetStarsPerLevelOnSlot(i, false));
		}
		
		//set current level focus
		_springPanel = ScrollPanel.GetComponent<SpringPanel>();
		if(_springPanel != null)
		{
			int currentLevel = LevelsCompleted > 0 ? LevelsCompleted - (CAMPAIGN1_LEVEL_DIFF-1) : 0;
			Debug.Log("++++++++++++++++++ currentLevel : " + currentLevel);
			
			if(currentLevel==0)
			{
				_springPanel.enabled = true;
				_springPanel.target	= new Vector3(2.0f,0f,0f);
			}
			else if(currentLevel<ApplicationManager.MAX_LEVELS_AVAILABLE_DLC1)
			{
				Debug.Log (" < 6 " +  currentLevel);
				_springPanel.enabled = true;
				_springPanel.target	= new Vector3(currentLevel * -600, 0f,0f);
			}
			else if(currentLevel == ApplicationManager.MAX_LEVELS_AVAILABLE_DLC1) //for the final level the scrollpanel to the max left
			{
				_springPanel.enabled = true;
				_springPanel.target	= new Vector3((currentLevel -1) * -600,0f,0f);
			}
		}


		for(int i=0; i<maps.Length; i++)
		{
			LevelHeaders[i].text 		= Level_Headers[i].ToUpper();
			LevelDescriptions[i].gameObject.SetActive(false);
		}
		
		int currentLevelForCutScenes = LevelsCompleted > 0 ? LevelsCompleted - (CAMPAIGN1_LEVEL_DIFF-1) : 0;
		
		Debug.Log (" ?????????????????????????? currentLevelForCutScenes : " + currentLevelForCutScenes);

		//set Descriptions
		switch(currentLevelForCutScenes)
		{
		case 0:
		case 1:
		case 2:
		case 3:

			for(int i = 0; i <= currentLevelForCutScenes; i++)
			{
				CutSceneHandler csHandler = cutScenes[i].GetComponent<CutSceneHandler>();
				if(i == currentLevelForCutScenes && !ApplicationManager.current.dataManager.IsMapLockAnimationPlayed(currentLevelForCutScenes))
				{
					if(currentLevelForCutScenes < maps.Length)
					{
						maps[i].UnLock(i, true);
						ApplicationManager.current.dataManager.SetMapLockAnimationPlayed(currentLevelForCutScenes, true);
					}
					
					ApplicationManager.current.dataManager.SetMapLockAnimationPlayed(currentLevelForCutScenes, true);
					csHandler.PlayAnimation();
				}
				else
				{
					if(i < maps.Length)
					{
						maps[i].UnLock(i, false);
					}
					
					csHandler.RemoveLock();
				}

				int descID 	= i < 3 ? i : 2;
				LevelDescriptions[descID].gameObject.SetActive(true);
			
			}
			break;

		}

		SetupSpecialMissions();

		if(ApplicationManager.current.isSmallDevice)
		{
			scaleButtons.localScale *= 1.4f;
			FreeStuffImage.transform.localPosition -= new Vector3(70, 0, 0);

			//fix text labels
			for(int i=0; i<LevelDescriptions.Length; i++)
			{
				LevelDescriptions[i].transform.localScale *= 1.25f;
				LevelDescriptions[i].lineWidth = 420;
				LevelDescriptions[i].transform.localPosition -= new Vector3(0, -10, 0);

			}
		}
		LevelInfo.isBack = false;
		LevelInfo.isCampaign = false;
       
	}
	
	// Update is called once per frame
	void Update () 
	{		
		if(Input.GetKeyDown(KeyCode.Escape)) GoBack();
	}

	void SetupSpecialMissions()
	{
	}
	
	public override bool isMapUnlocked
	{
		get {return _isMapUnlocked;}
		set {_isMapUnlocked = value;}
	}
	
	public override int GetCompletedLevel()
	{
		return LevelsCompleted;
	}
	
	public override void SetFocusedMap(int id)
	{
		FocusedMapID = id;
	}

	
	protected void GoBack()
	{
		AudioManagerCampaign.current.AU_ButtonClick();
		ApplicationManager.IS_DLC1_SELECTED = false;
		Application.LoadLevel("MainMenuUI");
	}
	
	protected void StartLevel()
	{
		if(!isMapUnlocked)
		{
			//validate loadout
			ArkoSelected = false;
			ShakthiSelected = false;

			int[] coTeam		= ApplicationManager.current.dataManager.GetTeamArray(ApplicationManager.HERO_TYPE.CO);
			for(int i = 0;	i < 2; i++)
			{
                if (coTeam[i] == (int)COinfo.COGROUP.ARKO)
                    ArkoSelected = true;               
			}

			int[] rigTeam		= ApplicationManager.current.dataManager.GetTeamArray(ApplicationManager.HERO_TYPE.RIGG);
			for(int i = 0;	i < 2; i++)
			{
                if (rigTeam[i] == 1)
                    ShakthiSelected = true;               
			}
         
                      
			if(ArkoSelected || ShakthiSelected)
			{
				LoadingPanel.SetActive(true);
				loadingClog.gameObject.SetActive(false);
				BtnPanelOK.gameObject.SetActive(true);
			}
			else
			{
				AudioManagerCampaign.current.AU_StartPlay();
				Debug.Log("FocusedMapID : " + FocusedMapID);
				ApplicationManager.CurrentLevel														= FocusedMapID - 1;
				ApplicationManager.current.dataManager.LastLevelOpened							= FocusedMapID - 1;
				ApplicationManager.NumerOfTeamsAllowed												= ApplicationManager.TeamsAllowedPerLevel[ApplicationManager.CurrentLevel];
				
				LevelInfo.isBack																	= false;
				LevelInfo.isInfoNeeded																= true;
				LevelInfo.LevelID																	= FocusedMapID;
				Application.LoadLevel("LoadingUI");
			}

		}
	}
	
	protected void StartSpecialLevel(GameObject btn)
	{
		AudioManagerCampaign.current.AU_StartPlay();
		int index =	int.Parse(btn.name.Substring("Play_Btn_".Length, 2));
		ApplicationManager.CurrentLevel											= index - 1;
		ApplicationManager.current.dataManager.LastLevelOpened					= index-1;
		ApplicationManager.NumerOfTeamsAllowed									= ApplicationManager.TeamsAllowedPerLevel[ApplicationManager.CurrentLevel];
		
		LevelInfo.isBack														= false;
		LevelInfo.isInfoNeeded													= true;
		LevelInfo.LevelID														= index;
		Application.LoadLevel("LoadingUI");
	}
	
	protected void GotoOfficersDen()
	{
		AudioManagerCampaign.current.AU_ButtonClick();
		LevelInfo.isCoUI = true;
		Application.LoadLevel("LoadingUI");
	}
	
	protected void GotoRigRoom()
	{
		AudioManagerCampaign.current.AU_ButtonClick();
		LevelInfo.isRigUI = true;
		Application.LoadLevel("LoadingUI");
	}
	
	protected void LoadTowerUpgrades()
	{
		AudioManagerCampaign.current.AU_ButtonClick();
		Application.LoadLevel("UpgradeUI");
	}
	

    protected void GotoStore()
	{
		AudioManagerCampaign.current.AU_ButtonClick();
		Application.LoadLevel("StoreUI");
	}

	protected void GotoStoreBuyGame()
	{
		AudioManagerCampaign.current.AU_ButtonClick();
		if(!ApplicationManager.current.dataManager.IsGameUnlocked)
		{
			ApplicationManager.current.isComingFromCampaign	= true;
			Application.LoadLevel("StoreUI");
		}
	}
	
	protected void ShowAchievements()
	{
		AudioManagerCampaign.current.AU_ButtonClick();
		Application.LoadLevel("AchievementsUI");
	}
	
	//For HACK
	public void HackLevel(GameObject btn)
	{
		AudioManagerCampaign.current.AU_StartPlay();
		
		int index =	int.Parse(btn.name);
		
		ApplicationManager.CurrentLevel											= index - 1;
		ApplicationManager.current.dataManager.LastLevelOpened					= index-1;
		ApplicationManager.NumerOfTeamsAllowed									= ApplicationManager.TeamsAllowedPerLevel[ApplicationManager.CurrentLevel];
		
		LevelInfo.isBack														= false;
		LevelInfo.isInfoNeeded													= true;
		LevelInfo.LevelID														= index;
		Application.LoadLevel("LoadingUI");
	}

	public void HackCutscene(GameObject btn)
	{
		Application.LoadLevel("CutScene" + btn.name);
	}

	protected void CloseLoadingPanel()
	{
		NGUITools.SetActive(BtnPanelClose.gameObject, false);
		LoadingPanel.SetActive(false);
		NGUITools.SetActive(BtnPanelClose.gameObject, false);
		if(ArkoSelected)
		{
			AudioManagerCampaign.current.AU_ButtonClick();
			LevelInfo.isCoUI = true;
			Application.LoadLevel("LoadingUI");


		}
		if(ShakthiSelected)
		{
			AudioManagerCampaign.current.AU_ButtonClick();
			LevelInfo.isRigUI = true;
			Application.LoadLevel("LoadingUI");
		}


	}

	void OnDestroy()
	{
		maps						= null;
		Level_Headers				= null;
		LevelDescriptions			= null;
		ScrollPanel					= null;
		RigRoomAvailableIndicator	= null;
		CORoomAvailableIndicator	= null;
		TowerUpgradesAvailableIndicator =	null;
		BtnRigRoom					= null;
		BtnCORoom					= null;
		BtnTowerUpgrade				= null;
		BtnRigRoomBack				= null;
		BtnCoRoomBack				= null;
		BtnTowerUpgradeBack			= null;
		StarsAwardedForLevel		= null;
		IntroductionMusic			= null;
		NitrusValue					= null;
		Level_Descriptions			= null;
		scaleButtons				= null;
		LoadingPanel 				= null;
		BtnPanelClose 				= null;
		BtnPanelOK 					= null;
		loadingClog					= null;
	}
}
