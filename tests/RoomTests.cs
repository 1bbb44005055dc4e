using UnityEngine;
using Xunit;

public class RoomTests
{
	/// <summary>
	/// These are the upgrade buttons' owned and not-owned colours. They are compared exactly, so
	/// they must match the script's values to the last digit.
	/// </summary>
	static readonly Color Owned = new Color(0f,0.3281f,1f,1f);
	static readonly Color NotOwned = new Color(0.0859f,0.199f,0.43359f,1f);

	static float Value(Component component)
	{
		return component.GetComponent<UISlider>().sliderValue;
	}

	[Fact]
	public void NitrousBar_StartsAtItsValueAndDrainsOverFrames()
	{
		NitrusBarHandler bar = Scenes.NitrousBar();
		bar.InformNitrusBarValueAtTheBegining(80, 100);
		// A value of 80 of 100 starts both sliders at 0.8.
		Assert.Equal(0.8f, Value(bar), 4);
		Assert.Equal(0.8f, Value(bar.overlayAnim), 4);

		// A drop of 20 of 100 drains over frames: both bar and overlay read 0.7 after two 0.1 s
		// frames and 0.6 after five.
		bar.InformNitrusReduced(20, 100);
		Scenes.Frames(2, 0.1f, KeyCode.None, bar.gameObject, bar.overlayAnim.gameObject);
		Assert.Equal(0.7f, Value(bar), 4);
		Assert.Equal(0.7f, Value(bar.overlayAnim), 4);
		Scenes.Frames(3, 0.1f, KeyCode.None, bar.gameObject, bar.overlayAnim.gameObject);
		Assert.Equal(0.6f, Value(bar), 4);
		Assert.Equal(0.6f, Value(bar.overlayAnim), 4);
	}

	[Theory]
	[InlineData(0, 100, 0f)]
	[InlineData(150, 100, 1f)]
	public void NitrousBar_EmptyAndFull(int current, int full, float expected)
	{
		NitrusBarHandler bar = Scenes.NitrousBar();
		// The bar is set to 50 first so the second call is seen replacing it. A value of 150 of
		// 100 stops at 1.
		bar.InformNitrusBarValueAtTheBegining(50, 100);
		bar.InformNitrusBarValueAtTheBegining(current, full);
		Assert.Equal(expected, Value(bar));
		Assert.Equal(expected, Value(bar.overlayAnim));
	}

	[Fact]
	public void NitrousBar_IgnoresAReductionLargerThanTheBar()
	{
		NitrusBarHandler bar = Scenes.NitrousBar();
		bar.InformNitrusBarValueAtTheBegining(50, 100);
		// A drop larger than the whole bar leaves it at 0.5.
		bar.InformNitrusReduced(101, 100);
		Scenes.Frames(5, 0.1f, KeyCode.None, bar.gameObject, bar.overlayAnim.gameObject);
		Assert.Equal(0.5f, Value(bar));
		Assert.Equal(0.5f, Value(bar.overlayAnim));
	}

	[Fact]
	public void OfficerTileStates()
	{
		Officer officer = Scenes.OfficerTile();
		// Team numbers show one-based, so team 1 reads "2".
		officer.ShowTeamInfo(1);
		Assert.Equal("2", officer.TeamID.text);
		// Disabling shows the lock and hides the team number and selection mark. Selecting shows
		// the overlay and hides the lock.
		officer.CODisabled();
		Assert.True(officer.lockIcon.gameObject.activeSelf);
		Assert.False(officer.TeamID.gameObject.activeSelf);
		Assert.False(officer.COSelectedByTeam.activeSelf);
		officer.COSelected();
		Assert.True(officer.selectedOverlay.gameObject.activeSelf);
		Assert.False(officer.lockIcon.gameObject.activeSelf);
		officer.ArkoDisabled();
		Assert.True(officer.disabledOverlay.gameObject.activeSelf);
		officer.COEnabled(0);
		Assert.False(officer.disabledOverlay.gameObject.activeSelf);
		officer.SetSelectedTeamIDBackColor();
		Assert.Equal("Selection_blue", officer.TeamIDBack.spriteName);
		officer.ResetTeamIDBackColor();
		Assert.Equal("Selection_orange", officer.TeamIDBack.spriteName);
	}

	[Fact]
	public void CommanderTileSelectsItsCommanderInTheDen()
	{
		OfficersCoUnitController tile = Scenes.OfficersDen((int)COinfo.COGROUP.RHIKO);
		tile.gameObject.SendMessage("SelectCOUnit", tile.gameObject);
		OfficersDenController den = GameObject.FindGameObjectWithTag("OfficersDenController").GetComponent<OfficersDenController>();
		Assert.Equal("Maha Rhiko", den.COInfoLabels[0].text);
		Assert.Equal("All air units fly to targeted area at 3X speed", den.COInfoLabels[5].text);
		Assert.Equal("TREMBLE", den.SPName.text);
		Assert.Equal("increase field effect by x% ", den.SPInfo.text);

		// Team 0 shows as "1". DisableUnit clears and hides the number.
		tile.EnableUnit(0);
		Assert.Equal("1", tile.UI_TeamNumber.text);
		Assert.True(tile.TeamNumberBackground.gameObject.activeSelf);
		tile.DisableUnit();
		Assert.Equal(string.Empty, tile.UI_TeamNumber.text);
		Assert.False(tile.UI_TeamNumber.gameObject.activeSelf);
	}

	static RigRoomController RigRoom(bool rigInTeam)
	{
		DataManager data = Scenes.Managers().dataManager;
		RigRoomController.SelectedRigID = 1;
		// Rig 1 goes in rig team slot 1 only when asked, since upgrades need the rig in a team.
		if(rigInTeam)
			data.GetTeamArray(ApplicationManager.HERO_TYPE.RIGG)[1] = 1;
		return Scenes.RigRoom();
	}

	static void Click(ItemAttrib button)
	{
		button.gameObject.SendMessage("OnSeleced", button.gameObject);
	}

	static int Level(DataManager.RIG_ATTRIBUTES attribute)
	{
		return DataManager.current.GetRigCurrentLevel_Attrib(1, attribute);
	}

	[Fact]
	public void RigUpgrade_FirstClickShowsSecondBuys()
	{
		RigRoomController room = RigRoom(true);
		ItemAttrib armor = Scenes.AttribButton(room, "Armor_Grp", 1);
		Click(armor);
		Assert.Equal("ARMOR I", room.AttribTitle.text);
		Assert.Equal("ARMOR " + CO_RIGinfo.Rig_Attrib_Armor[1,1], room.AttribValue.text);
		Assert.Equal(CO_RIGinfo.Rig_Attrib_Costs[0].ToString(), room.AttribCost.text);
		Assert.Equal(0, Level(DataManager.RIG_ATTRIBUTES.ARMOR));
		Click(armor);
		Assert.Equal(1, Level(DataManager.RIG_ATTRIBUTES.ARMOR));
		Assert.Equal(Owned, armor.Background.color);

		ItemAttrib next = Scenes.AttribButton(room, "Armor_Grp", 2);
		// Passing true sets the default colour to Owned, and false sets the hover colour to
		// NotOwned.
		next.SetUpgradeStatus(true);
		Assert.Equal(Owned, next.GetComponent<UIButton>().defaultColor);
		next.SetUpgradeStatus(false);
		Assert.Equal(NotOwned, next.GetComponent<UIButton>().hover);
	}

	[Fact]
	public void RigUpgrade_OnlyTheNextLevelOfAnEligibleRig()
	{
		RigRoomController room = RigRoom(true);
		ItemAttrib skip = Scenes.AttribButton(room, "Speed_Grp", 2);
		// Level 2 is not bought while the rig is at level 0, and level 1 is not bought for a rig
		// in no team.
		Click(skip);
		Click(skip);
		Assert.Equal(0, Level(DataManager.RIG_ATTRIBUTES.SPEED));
		Assert.Equal(NotOwned, skip.Background.color);

		room = RigRoom(false);
		ItemAttrib first = Scenes.AttribButton(room, "Speed_Grp", 1);
		Click(first);
		Click(first);
		Assert.Equal(0, Level(DataManager.RIG_ATTRIBUTES.SPEED));
	}

	[Fact]
	public void RigUpgrade_SelectingAnotherButtonClearsTheFirst()
	{
		RigRoomController room = RigRoom(true);
		ItemAttrib reload = Scenes.AttribButton(room, "ReloadSpeed_Grp", 1);
		Click(reload);
		// Selecting another button clears the first, so clicking the first again only previews.
		Click(Scenes.AttribButton(room, "Recharge_Grp", 1));
		Assert.Equal(NotOwned, reload.Background.color);
		Click(reload);
		Assert.Equal(0, Level(DataManager.RIG_ATTRIBUTES.RELOAD_SPEED));
		Assert.Equal("RELOAD SPEED I", room.AttribTitle.text);
	}

	[Fact]
	public void RigUpgrade_DamageAndFieldEffectPreviews()
	{
		RigRoomController room = RigRoom(true);
		// Damage level 3 is paired with the current reload level 2, giving DAMAGE 39 / RELOAD 1.3
		// SEC.
		DataManager.current.Set_Rig_Attribute(1, DataManager.RIG_ATTRIBUTES.RELOAD_SPEED, 2);
		Click(Scenes.AttribButton(room, "TotalDmg_Grp", 3));
		Assert.Equal("TOTAL DAMAGE III", room.AttribTitle.text);
		Assert.Equal("DAMAGE " + CO_RIGinfo.Rig_Attrib_Damage[1,3] + " / RELOAD " + CO_RIGinfo.Rig_Attrib_ReloadStr[1,2], room.DamageData.text);

		// The field-effect title uses the rig's field-effect name: REPAIR FIELD IV at 35%, costing
		// 250 from Costs[3].
		Click(Scenes.AttribButton(room, "FE Upgrade_Grp", 4));
		Assert.Equal(CO_RIGinfo.Rig_Attrs[1,2] + " IV", room.AttribTitle.text);
		Assert.Equal(CO_RIGinfo.Rig_Attrib_Effect[1,4], room.AttribValue.text);
		Assert.Equal(CO_RIGinfo.Rig_Attrib_Costs[3].ToString(), room.AttribCost.text);
	}

	[Fact]
	public void FollowTarget()
	{
		Transform target = new GameObject("Target").transform;
		target.localPosition = new Vector3(10f, 2f, 3f);
		target.localScale = new Vector3(2f, 2f, 2f);
		target.localEulerAngles = new Vector3(0f, 0f, 45f);
		// The follower sits 5 along x from the target: a target at 10 gives 15, and the inverted
		// follower gives 5. Scale and rotation are copied.
		FollowTarget follower = Scenes.Follower(target, 5f, false);
		FollowTarget inverted = Scenes.Follower(target, 5f, true);
		Scenes.Frames(1, 0.02f, KeyCode.None, follower.gameObject, inverted.gameObject);
		Assert.Equal(new Vector3(15f, 2f, 3f), follower.transform.localPosition);
		Assert.Equal(target.localScale, follower.transform.localScale);
		Assert.Equal(target.localEulerAngles, follower.transform.localEulerAngles);
		Assert.Equal(new Vector3(5f, 2f, 3f), inverted.transform.localPosition);
	}

	static void Scroll(parallaxTest layer, float panelX)
	{
		layer.panelTrfm.localPosition = new Vector3(panelX, 0f, 0f);
		Scenes.Frames(2, 0.02f, KeyCode.None, layer.gameObject);
	}

	[Fact]
	public void ParallaxLayerMovesAgainstThePanel()
	{
		parallaxTest layer = Scenes.ParallaxLayer(-5f, 5f);
		// With the panel at 10 the layer sits at -0.4, and it returns to 0 with the panel. While
		// the panel's SpringPanel is disabled, the layer holds still.
		Scroll(layer, 10f);
		Assert.Equal(-0.4f, layer.transform.localPosition.x, 4);
		Scroll(layer, 0f);
		Assert.Equal(0f, layer.transform.localPosition.x, 4);
		SpringPanel spring = layer.panelTrfm.GetComponent<SpringPanel>();
		spring.enabled = false;
		Scroll(layer, 10f);
		Assert.Equal(0f, layer.transform.localPosition.x, 4);
		spring.enabled = true;
		Scroll(layer, 10f);
		Assert.Equal(-0.4f, layer.transform.localPosition.x, 4);
		// After Start with a panel that has no SpringPanel, the layer stays at -0.4.
		layer.panelTrfm = new GameObject("PanelWithoutSpring").transform;
		layer.gameObject.SendMessage("Start");
		Scroll(layer, 20f);
		Assert.Equal(-0.4f, layer.transform.localPosition.x, 4);
	}

	[Fact]
	public void ParallaxLayerSettlesBackPastItsBounds()
	{
		parallaxTest layer = Scenes.ParallaxLayer(-0.5f, 0.5f);
		// With bounds of ±0.5, the layer reaches -0.8, past its bound, then comes back to -0.2 on
		// the next move.
		Scroll(layer, 10f);
		Scroll(layer, 20f);
		Assert.Equal(-0.8f, layer.transform.localPosition.x, 4);
		Scroll(layer, 30f);
		Assert.Equal(-0.2f, layer.transform.localPosition.x, 4);
	}
}
