/*
 * Walks the scripts through chapter selection, the expansion map, the officers' den, the rig room
 * and the nitrous bar in that order, and prints labels, flags and slider values so the outcome can
 * be read off the console. Scenes builds each screen and sends it the engine's messages. Each
 * screen built with LoadLevel empties the tag lookup list, so tagged objects are looked up only
 * after their own screen is built.
 */
using System;
using UnityEngine;

/// <summary>
/// Walks once through the game's screens as the engine would run them, and prints what the scripts did.
/// The game is not bought here.
/// </summary>
public static class Program
{
	public static void Main()
	{
		// Must come first: its Awake sets ApplicationManager.current and DataManager.current, and
		// RigRoomController.ifCOEligible reads the first.
		ApplicationManager app = Scenes.Managers();
		DataManager data = app.dataManager;

		Console.WriteLine("== Chapter selection");
		ChapterSelection chapters = Scenes.ChapterSelectionScreen();
		chapters.gameObject.SendMessage("OpenChapter", new GameObject("ch1"));
		Console.WriteLine("ch1 loads " + Application.loadedLevelName);
		// Rebuilding sets Application.loadedLevelName back to the chapter screen, so the ch2
		// result is not mixed with the ch1 result.
		chapters = Scenes.ChapterSelectionScreen();
		chapters.gameObject.SendMessage("OpenChapter", new GameObject("ch2"));
		Console.WriteLine("ch2 loads " + Application.loadedLevelName + ", expansion selected: " + ApplicationManager.IS_DLC1_SELECTED);

		Console.WriteLine("== Expansion map");
		// These values are set before ExpansionMap because the map's scripts get Awake and Start
		// inside that call.
		data.NitrousPerSlot = 120;
		data.StarsPerLevel_DLC1[0] = 3;
		CampaignPlayButtonAction play = Scenes.ExpansionMap(false);
		CampaignHandlerDLC1 map = play.CampainHandlerObject.GetComponent<CampaignHandlerDLC1>();
		Console.WriteLine("nitrous: " + map.NitrusValue.text);
		Console.WriteLine("rig room message: " + map.RigRoomMsg.text.Replace("\n", " "));
		Console.WriteLine("tower message shown: " + map.TowerUpgradeBtnMsgBox.activeSelf + ", achievement indicator shown: " + map.AchievementIndicator.gameObject.activeSelf);
		for(int i = 0; i < map.maps.Length; i++)
			Console.WriteLine(map.LevelHeaders[i].text + ": medal " + map.StarsAwardedForLevel[i].starIcon.spriteName + ", description shown: " + map.LevelDescriptions[i].gameObject.activeSelf + ", lock animation: " + map.maps[i].LockIcon.GetComponent<Animator>().trigger);
		Console.WriteLine("intro music playing: " + GameObject.FindGameObjectWithTag("tag_IntroMusic").GetComponent<AudioIntro>().IsIntroMusicPlaying);
		Collider focus = new GameObject("Map_16").AddComponent<Collider>();
		play.gameObject.SendMessage("OnTriggerStay", focus);
		// isMapUnlocked is true while the focused map may not be played, so the printout calls it
		// locked.
		Console.WriteLine("Map_16 focused: play shown " + play.BtnPlay.activeSelf + ", locked " + map.isMapUnlocked);
		map.gameObject.SendMessage("StartLevel", play.BtnPlay);
		Console.WriteLine("play pressed: level is still " + Application.loadedLevelName);
		// One 0.02 s frame with Escape down; Frames clears the key afterwards.
		Scenes.Frames(1, 0.02f, KeyCode.Escape, map.gameObject);
		Console.WriteLine("Escape loads " + Application.loadedLevelName + ", expansion selected: " + ApplicationManager.IS_DLC1_SELECTED);

		Console.WriteLine("== Officers' den");
		OfficersCoUnitController tile = Scenes.OfficersDen((int)COinfo.COGROUP.CUFF);
		tile.gameObject.SendMessage("SelectCOUnit", tile.gameObject);
		OfficersDenController den = GameObject.FindGameObjectWithTag("OfficersDenController").GetComponent<OfficersDenController>();
		Console.WriteLine(den.COInfoLabels[0].text + " (" + den.COInfoLabels[1].text + ", " + den.COInfoLabels[2].text + "): " + den.SPName.text + " - " + den.SPInfo.text);

		Console.WriteLine("== Rig room");
		RigRoomController.SelectedRigID = 1;
		// Putting rig 1 in the first rig team slot makes ifCOEligible(1) true, because that method
		// searches this array.
		data.GetTeamArray(ApplicationManager.HERO_TYPE.RIGG)[0] = 1;
		RigRoomController room = Scenes.RigRoom();
		// Armor_Grp is group 0, so level 1 resolves to AttribButtons[0 * 5 + 1 - 1], the first
		// button.
		ItemAttrib armor = Scenes.AttribButton(room, "Armor_Grp", 1);
		armor.gameObject.SendMessage("OnSeleced", armor.gameObject);
		Console.WriteLine("first click: " + room.AttribTitle.text + " | " + room.AttribValue.text + " | cost " + room.AttribCost.text);
		armor.gameObject.SendMessage("OnSeleced", armor.gameObject);
		Console.WriteLine("second click: " + CO_RIGinfo.Rig_Attrs[1, 0] + "'s armor level is " + data.GetRigCurrentLevel_Attrib(1, DataManager.RIG_ATTRIBUTES.ARMOR));

		Console.WriteLine("== Nitrous bar");
		NitrusBarHandler bar = Scenes.NitrousBar();
		bar.InformNitrusBarValueAtTheBegining(80, 100);
		Console.WriteLine("start: " + bar.GetComponent<UISlider>().sliderValue);
		bar.InformNitrusReduced(20, 100);
		// Five frames of 0.1 s make the 0.5 s named below; each frame updates the bar first, then
		// its overlay.
		Scenes.Frames(5, 0.1f, KeyCode.None, bar.gameObject, bar.overlayAnim.gameObject);
		Console.WriteLine("after 20 of 100 over 0.5 s: bar " + bar.GetComponent<UISlider>().sliderValue + ", overlay " + bar.overlayAnim.GetComponent<UISlider>().sliderValue);
	}
}
