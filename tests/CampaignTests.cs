using UnityEngine;
using Xunit;

// The scripts share static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test builds what it needs through Scenes and sets the static flags it checks, since values
/// left by an earlier test carry over.
/// </summary>
public class CampaignTests
{
	static CampaignHandlerDLC1 Handler(CampaignPlayButtonAction play)
	{
		return play.CampainHandlerObject.GetComponent<CampaignHandlerDLC1>();
	}

	/// <summary>
	/// The play button decides by the name of the collider staying in its trigger, so a fresh
	/// object with that name stands for the map.
	/// </summary>
	static void Focus(CampaignPlayButtonAction play, string mapName)
	{
		play.gameObject.SendMessage("OnTriggerStay", new GameObject(mapName).AddComponent<Collider>());
	}

	static void OpenChapter(string chapter)
	{
		Scenes.ChapterSelectionScreen().gameObject.SendMessage("OpenChapter", new GameObject(chapter));
	}

	[Fact]
	public void ChapterSelection_FirstVisitPlaysTheChaptersFirstCutScene()
	{
		Scenes.Managers();
		// The flag is static. Clearing it first shows that only the second chapter sets it.
		ApplicationManager.IS_DLC1_SELECTED = false;
		OpenChapter("ch1");
		// With map 0's lock animation not yet played, each chapter opens its first cut scene:
		// CutScene00 for the first chapter, and CutScene16 for the expansion.
		Assert.Equal("CutScene00", Application.loadedLevelName);
		Assert.False(ApplicationManager.IS_DLC1_SELECTED);
		OpenChapter("ch2");
		Assert.Equal("CutScene16", Application.loadedLevelName);
		Assert.True(ApplicationManager.IS_DLC1_SELECTED);
	}

	[Fact]
	public void ChapterSelection_LaterVisitsOpenTheMaps()
	{
		// Map 0's flag alone sends both chapters to their maps.
		Scenes.Managers().dataManager.SetMapLockAnimationPlayed(0, true);
		OpenChapter("ch1");
		Assert.Equal("CampaignUI", Application.loadedLevelName);
		OpenChapter("ch2");
		Assert.Equal("CampaignUI_DLC1", Application.loadedLevelName);
	}

	[Fact]
	public void ExpansionMapStart_NewPlayer()
	{
		DataManager data = Scenes.Managers().dataManager;
		// A value of 250 shows as "250". Two stars on level 0 give Silver, and level 1 with no
		// stars stays Empty.
		data.NitrousPerSlot = 250;
		data.StarsPerLevel_DLC1[0] = 2;
		// This is set so the map start can be seen clearing it.
		LevelInfo.isCampaign = true;
		CampaignHandlerDLC1 map = Handler(Scenes.ExpansionMap(false));

		Assert.Equal("250", map.NitrusValue.text);
		Assert.False(map.GameLockScreen.activeSelf);
		Assert.Equal("CUFF DECKER AND HAWKEYE \nAVAILABLE.", map.RigRoomMsg.text);
		Assert.True(map.RigRoomBtnMsgBox.activeSelf);
		Assert.True(map.TowerUpgradeBtnMsgBox.activeSelf);
		Assert.False(map.FreeStuffImage.activeSelf);
		Assert.True(map.AchievementIndicator.gameObject.activeSelf);
		Assert.Equal("Silver", map.StarsAwardedForLevel[0].starIcon.spriteName);
		Assert.Equal("Empty", map.StarsAwardedForLevel[1].starIcon.spriteName);
		Assert.Equal(new Vector3(2f, 0f, 0f), map.ScrollPanel.GetComponent<SpringPanel>().target);
		// Header i is level 16 + i, so index 2 reads 18, matching cutScenes[2] opening CutScene18.
		Assert.Equal("18.TRAILS OF TRIBULATIONS", map.LevelHeaders[2].text);
		Assert.True(map.LevelDescriptions[0].gameObject.activeSelf);
		Assert.False(map.LevelDescriptions[1].gameObject.activeSelf);
		Assert.Equal("Unlock", map.maps[0].LockIcon.GetComponent<Animator>().trigger);
		// This is recorded so the unlock animation plays only once.
		Assert.True(data.IsMapLockAnimationPlayed(0));
		Assert.Equal("Unlock", map.cutScenes[0].GetComponent<CutSceneHandler>().anim.trigger);
		Assert.True(GameObject.FindGameObjectWithTag("tag_IntroMusic").GetComponent<AudioIntro>().IsIntroMusicPlaying);
		Assert.False(LevelInfo.isCampaign);
	}

	[Fact]
	public void ExpansionMapStart_ReturningPlayerSeesEarlierMapsOpenAndTheNextAnimated()
	{
		DataManager data = Scenes.Managers().dataManager;
		// With 24 completed, maps 0 and 1 open without animation. Map 2 animates and shows its
		// description, and the panel scrolls to -1200.
		data.LastLevelPlayed_OnSlot = 24;
		CampaignHandlerDLC1 map = Handler(Scenes.ExpansionMap(true));

		Assert.False(map.maps[0].LockIcon.activeSelf);
		Assert.False(map.maps[1].LockIcon.activeSelf);
		Assert.False(map.cutScenes[1].GetComponent<CutSceneHandler>().LockImg.activeSelf);
		Assert.Equal("Unlock", map.maps[2].LockIcon.GetComponent<Animator>().trigger);
		Assert.True(map.LevelDescriptions[2].gameObject.activeSelf);
		Assert.True(map.cutScenes[3].GetComponent<CutSceneHandler>().LockImg.activeSelf);
		Assert.Equal(new Vector3(-1200f, 0f, 0f), map.ScrollPanel.GetComponent<SpringPanel>().target);
		Assert.True(map.FreeStuffImage.activeSelf);
	}

	[Fact]
	public void ExpansionMapStart_LockScreen()
	{
		DataManager data = Scenes.Managers().dataManager;
		// With three completed and the game not bought, the lock screen shows. Once bought, the
		// first visit animates its removal and records that; the next visit hides it with no
		// animation.
		data.LastLevelPlayed_OnSlot = 3;
		Assert.True(Handler(Scenes.ExpansionMap(true)).GameLockScreen.activeSelf);

		data.IsGameUnlocked = true;
		GameObject lockScreen = Handler(Scenes.ExpansionMap(true)).GameLockScreen;
		Assert.Equal("Unlock", lockScreen.GetComponent<Animator>().trigger);
		Assert.True(data.IsGameUnlockAnimationPlayed);

		lockScreen = Handler(Scenes.ExpansionMap(true)).GameLockScreen;
		Assert.Null(lockScreen.GetComponent<Animator>().trigger);
		Assert.False(lockScreen.activeSelf);
	}

	[Fact]
	public void ExpansionMapStart_SmallDeviceScalesButtonsAndDescriptions()
	{
		Scenes.Managers().isSmallDevice = true;
		CampaignHandlerDLC1 map = Handler(Scenes.ExpansionMap(true));
		// Small devices get a button scale of 1.4, descriptions 420 wide at scale 1.25, and the
		// free-stuff image at x -70.
		Assert.Equal(1.4f, map.scaleButtons.localScale.x, 4);
		Assert.Equal(-70f, map.FreeStuffImage.transform.localPosition.x);
		Assert.Equal(420, map.LevelDescriptions[0].lineWidth);
		Assert.Equal(1.25f, map.LevelDescriptions[0].transform.localScale.x, 4);
	}

	[Fact]
	public void PlayButton_FreeMapWithinProgressCanBePlayed()
	{
		Scenes.Managers().dataManager.LastLevelPlayed_OnSlot = 1;
		CampaignPlayButtonAction play = Scenes.ExpansionMap(true);
		// This is set beforehand to show that focusing a playable map clears it.
		Handler(play).isMapUnlocked = true;
		Focus(play, "Map_02");
		Assert.True(play.BtnPlay.activeSelf);
		Assert.False(play.BtnPlayLocked.activeSelf);
		Assert.False(Handler(play).isMapUnlocked);
	}

	/// <summary>
	/// Each row gives the trigger name, levels completed, whether the game is bought, the expected
	/// play button and the expected isMapUnlocked. Map_05 after 4 levels needs the game bought.
	/// Stars_17 is no map, so neither shows. BtnPlayLocked stays hidden in every row.
	/// </summary>
	[Theory]
	[InlineData("Map_03", 1, false, false, true)]
	[InlineData("Map_05", 4, false, false, true)]
	[InlineData("Map_05", 4, true, true, false)]
	[InlineData("Map_10", 5, true, false, true)]
	[InlineData("Map_10", 6, true, true, false)]
	[InlineData("Map_20", 16, true, true, false)]
	[InlineData("Stars_17", 16, true, false, false)]
	public void PlayButton_Gating(string trigger, int completed, bool bought, bool playShown, bool locked)
	{
		DataManager data = Scenes.Managers().dataManager;
		data.LastLevelPlayed_OnSlot = completed;
		data.IsGameUnlocked = bought;
		CampaignPlayButtonAction play = Scenes.ExpansionMap(true);
		Focus(play, trigger);
		Assert.Equal(playShown, play.BtnPlay.activeSelf);
		Assert.False(play.BtnPlayLocked.activeSelf);
		Assert.Equal(locked, Handler(play).isMapUnlocked);
	}

	[Fact]
	public void PlayButton_SeesTheBoughtGameOnceTold()
	{
		DataManager data = Scenes.Managers().dataManager;
		data.LastLevelPlayed_OnSlot = 4;
		CampaignPlayButtonAction play = Scenes.ExpansionMap(true);
		// The game is bought after the map is built, so the play button sees it only once
		// SetGameUnlockStatus is called.
		data.IsGameUnlocked = true;
		Focus(play, "Map_05");
		Assert.False(play.BtnPlay.activeSelf);
		play.SetGameUnlockStatus();
		Focus(play, "Map_05");
		Assert.True(play.BtnPlay.activeSelf);
	}

	[Fact]
	public void StartLevel_LoadsTheFocusedMapThroughTheLoadingScreen()
	{
		ApplicationManager app = Scenes.Managers();
		app.dataManager.LastLevelPlayed_OnSlot = 1;
		CampaignPlayButtonAction play = Scenes.ExpansionMap(true);
		// This is cleared so StartLevel can be seen setting it.
		LevelInfo.isInfoNeeded = false;
		Focus(play, "Map_02");
		play.CampainHandlerObject.SendMessage("StartLevel", play.BtnPlay);

		Assert.Equal("LoadingUI", Application.loadedLevelName);
		// Map_02 gives CurrentLevel 1 and LevelID 2, and the team limit is read at CurrentLevel.
		Assert.Equal(1, ApplicationManager.CurrentLevel);
		Assert.Equal(1, app.dataManager.LastLevelOpened);
		Assert.Equal(ApplicationManager.TeamsAllowedPerLevel[1], ApplicationManager.NumerOfTeamsAllowed);
		Assert.Equal(2, LevelInfo.LevelID);
		Assert.True(LevelInfo.isInfoNeeded);
		Assert.Equal("StartPlay", app.GetComponent<AudioSource>().clip.name);
	}

	[Fact]
	public void StartLevel_ArkoOrShakthiInATeamSendsThePlayerToTheirRoomFirst()
	{
		DataManager data = Scenes.Managers().dataManager;
		// Arko in CO team slot 1 holds the player on the map behind the loading panel. Closing the
		// panel loads the officers' den.
		data.GetTeamArray(ApplicationManager.HERO_TYPE.CO)[1] = (int)COinfo.COGROUP.ARKO;
		CampaignPlayButtonAction play = Scenes.ExpansionMap(true);
		CampaignHandlerDLC1 map = Handler(play);
		Focus(play, "Map_01");
		play.CampainHandlerObject.SendMessage("StartLevel");
		Assert.True(map.LoadingPanel.activeSelf);
		Assert.Equal("CampaignUI_DLC1", Application.loadedLevelName);
		LevelInfo.isCoUI = false;
		LevelInfo.isRigUI = false;
		play.CampainHandlerObject.SendMessage("CloseLoadingPanel");
		Assert.False(map.LoadingPanel.activeSelf);
		Assert.Equal("LoadingUI", Application.loadedLevelName);
		Assert.True(LevelInfo.isCoUI);
		Assert.False(LevelInfo.isRigUI);

		// Setting -1 takes Arko out. Rig 1 (Shakthi) in rig slot 0 then sends the player to the
		// rig room instead.
		data.GetTeamArray(ApplicationManager.HERO_TYPE.CO)[1] = -1;
		data.GetTeamArray(ApplicationManager.HERO_TYPE.RIGG)[0] = 1;
		play = Scenes.ExpansionMap(true);
		Focus(play, "Map_01");
		play.CampainHandlerObject.SendMessage("StartLevel");
		LevelInfo.isCoUI = false;
		play.CampainHandlerObject.SendMessage("CloseLoadingPanel");
		Assert.False(LevelInfo.isCoUI);
		Assert.True(LevelInfo.isRigUI);
	}

	[Fact]
	public void StartLevel_LockedMapStartsNothing()
	{
		Scenes.Managers();
		CampaignPlayButtonAction play = Scenes.ExpansionMap(true);
		// Map_03 is not open with fresh data.
		Focus(play, "Map_03");
		play.CampainHandlerObject.SendMessage("StartLevel");
		Assert.Equal("CampaignUI_DLC1", Application.loadedLevelName);
		Assert.False(Handler(play).LoadingPanel.activeSelf);
	}

	[Fact]
	public void SpecialAndHackStarts()
	{
		Scenes.Managers();
		GameObject handler = Scenes.ExpansionMap(true).CampainHandlerObject;
		// The level number comes from the object name. Play_Btn_02 gives LevelID 2 and
		// CurrentLevel 1, HackLevel "3" gives 3 and 2, and HackCutscene "17" loads CutScene17.
		handler.SendMessage("StartSpecialLevel", new GameObject("Play_Btn_02"));
		Assert.Equal("LoadingUI", Application.loadedLevelName);
		Assert.Equal(1, ApplicationManager.CurrentLevel);
		Assert.Equal(2, LevelInfo.LevelID);
		handler.SendMessage("HackLevel", new GameObject("3"));
		Assert.Equal(2, ApplicationManager.CurrentLevel);
		Assert.Equal(3, LevelInfo.LevelID);
		handler.SendMessage("HackCutscene", new GameObject("17"));
		Assert.Equal("CutScene17", Application.loadedLevelName);
	}

	[Fact]
	public void MapNavigation()
	{
		ApplicationManager app = Scenes.Managers();
		GameObject handler = Scenes.ExpansionMap(true).CampainHandlerObject;
		ApplicationManager.IS_DLC1_SELECTED = true;
		// Escape leaves the expansion: it loads the main menu, clears the flag and plays the click
		// sound.
		Scenes.Frames(1, 0.02f, KeyCode.Escape, handler);
		Assert.Equal("MainMenuUI", Application.loadedLevelName);
		Assert.False(ApplicationManager.IS_DLC1_SELECTED);
		Assert.Equal("ButtonClick", app.GetComponent<AudioSource>().clip.name);

		LevelInfo.isCoUI = false;
		handler.SendMessage("GotoOfficersDen");
		Assert.True(LevelInfo.isCoUI);
		Assert.Equal("LoadingUI", Application.loadedLevelName);
		LevelInfo.isRigUI = false;
		handler.SendMessage("GotoRigRoom");
		Assert.True(LevelInfo.isRigUI);
		handler.SendMessage("LoadTowerUpgrades");
		Assert.Equal("UpgradeUI", Application.loadedLevelName);
		handler.SendMessage("GotoStore");
		Assert.Equal("StoreUI", Application.loadedLevelName);
		handler.SendMessage("ShowAchievements");
		Assert.Equal("AchievementsUI", Application.loadedLevelName);
		// Buying from the map marks the store visit as coming from the campaign.
		handler.SendMessage("GotoStoreBuyGame");
		Assert.Equal("StoreUI", Application.loadedLevelName);
		Assert.True(app.isComingFromCampaign);
	}

	[Fact]
	public void MapNavigation_NoBuyingTheGameTwice()
	{
		ApplicationManager app = Scenes.Managers();
		app.dataManager.IsGameUnlocked = true;
		// When the game is already bought, nothing loads and the flag stays false.
		Scenes.ExpansionMap(true).CampainHandlerObject.SendMessage("GotoStoreBuyGame");
		Assert.Equal("CampaignUI_DLC1", Application.loadedLevelName);
		Assert.False(app.isComingFromCampaign);
	}

	[Fact]
	public void MapUnlock()
	{
		ApplicationManager app = Scenes.Managers();
		CampaignHandlerDLC1 map = Handler(Scenes.ExpansionMap(true));
		// Passing true animates the unlock with its sound, and RemoveLock later hides the icon.
		// Passing false hides the icon at once without a trigger.
		map.maps[1].UnLock(1, true);
		Assert.Equal("Unlock", map.maps[1].LockIcon.GetComponent<Animator>().trigger);
		Assert.Equal("MapUnlocked", app.GetComponent<AudioSource>().clip.name);
		map.maps[1].RemoveLock();
		Assert.False(map.maps[1].LockIcon.activeSelf);
		map.maps[2].UnLock(2, false);
		Assert.False(map.maps[2].LockIcon.activeSelf);
		Assert.Null(map.maps[2].LockIcon.GetComponent<Animator>().trigger);
	}

	[Fact]
	public void CutSceneEntry()
	{
		ApplicationManager app = Scenes.Managers();
		CutSceneHandler cutScene = Handler(Scenes.ExpansionMap(true)).cutScenes[2].GetComponent<CutSceneHandler>();
		// The story background stays hidden until the lock is removed.
		Assert.False(cutScene.storyBG.activeSelf);
		cutScene.PlayAnimation();
		Assert.Equal("Unlock", cutScene.anim.trigger);
		Assert.True(cutScene.storyLabel.gameObject.activeSelf);
		cutScene.RemoveLock();
		Assert.False(cutScene.LockImg.activeSelf);
		Assert.True(cutScene.storyBG.activeSelf);

		ApplicationManager.IS_DLC1_SELECTED = true;
		// In the expansion, cutScenes[2] opens CutScene18.
		cutScene.gameObject.SendMessage("OnClick");
		Assert.Equal("CutScene18", Application.loadedLevelName);
		Assert.Equal("EnterCutScene", app.GetComponent<AudioSource>().clip.name);
	}

	[Fact]
	public void CutSceneEntry_OutsideTheExpansionTheNameIsTheScene()
	{
		Scenes.Managers();
		GameObject cutScene = Handler(Scenes.ExpansionMap(true)).cutScenes[2];
		ApplicationManager.IS_DLC1_SELECTED = false;
		// Outside the expansion, the object's name is the scene number.
		cutScene.name = "05";
		cutScene.SendMessage("OnClick");
		Assert.Equal("CutScene05", Application.loadedLevelName);
	}

	[Fact]
	public void Medals()
	{
		Scenes.Managers();
		StarsAwarded stars = Handler(Scenes.ExpansionMap(true)).StarsAwardedForLevel[0];
		// The array is indexed by medal count. Counting down makes every call change the sprite.
		string[] medals = {"Empty", "Bronse", "Silver", "Gold"};
		for(int count = 3; count >= 0; count--)
		{
			stars.SetAwardedStars(count);
			Assert.Equal(medals[count], stars.starIcon.spriteName);
		}
	}

	[Fact]
	public void Medals_CountsOutsideZeroToThreeLeaveTheSprite()
	{
		Scenes.Managers();
		StarsAwarded stars = Handler(Scenes.ExpansionMap(true)).StarsAwardedForLevel[0];
		stars.SetAwardedStars(2);
		// A count of 4 leaves the Silver set by 2.
		stars.SetAwardedStars(4);
		Assert.Equal("Silver", stars.starIcon.spriteName);
	}
}
