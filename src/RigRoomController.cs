using UnityEngine;

/// <summary>
/// The rig room, on the object tagged "RigRoomController": which rig is selected, whether it may be
/// upgraded, and the labels that show an attribute level's stats and cost.
/// </summary>
public class RigRoomController : MonoBehaviour {

	public static int SelectedRigID;

	public ItemAttrib[] AttribButtons;

	public UILabel AttribTitle;
	public UILabel AttribValue;
	public UILabel AttribCost;
	public UILabel DamageData;

	/// <summary>
	/// A rig may be upgraded only while it stands in one of the player's teams.
	/// </summary>
	public bool ifCOEligible(int rigID)
	{
		return System.Array.IndexOf(ApplicationManager.current.dataManager.GetTeamArray(ApplicationManager.HERO_TYPE.RIGG), rigID) >= 0;
	}

	public void ResetSelectAttribButton()
	{
		foreach(ItemAttrib button in AttribButtons)
			button.ResetButton();
	}

	public void ShowUpgradeAttribValues(string title, string value, string cost, string kind)
	{
		AttribTitle.text = title;
		AttribValue.text = (kind + " " + value).Trim();
		AttribCost.text = cost;
	}

	public void ShowFieldEffectStats(string stats)
	{
		AttribValue.text = stats;
	}

	public void ShowRig_DamageData(int rigID, int damageLevel, int reloadLevel)
	{
		DamageData.text = "DAMAGE " + CO_RIGinfo.Rig_Attrib_Damage[rigID,damageLevel] + " / RELOAD " + CO_RIGinfo.Rig_Attrib_ReloadStr[rigID,reloadLevel];
	}
}
