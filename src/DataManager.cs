using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The player's progress for the save slot in play, held in memory. It sits on the
/// ApplicationManager's object, so DataManager.current and ApplicationManager.current.dataManager
/// are the same.
/// </summary>
public class DataManager : MonoBehaviour
{
	public enum RIG_ATTRIBUTES
	{
		ARMOR,
		SPEED,
		TOTAL_DAMAGE,
		RELOAD_SPEED,
		FIELD_EFFECT,
		EFFECT_RELOAD
	}

	public static DataManager current;

	public int LastLevelPlayed_OnSlot { get; set; }
	public int LastLevelOpened { get; set; }
	public int LastCutScenePlayed { get; set; }
	public bool isLastCutScenePlayed { get; set; }
	public int NitrousPerSlot { get; set; }
	public bool IsGameUnlockAnimationPlayed { get; set; }
	public bool IS_Tute_CuffDeckerMsgShownFirstTime { get; set; }
	public bool is_Tute_CORoomOpenedForFirstTimePerSlot { get; set; }
	public bool is_Tute_RigRoomOpenedForFirstTimePerSlot { get; set; }
	public bool is_Tute_TowerUpgradesOpenedForFirstTimePerSlot { get; set; }
	public bool IsAchievementReceived_PerSlot { get; set; }

	/// <summary>
	/// The bought game: false until the store sets it.
	/// </summary>
	public bool IsGameUnlocked { get; set; }

	/// <summary>
	/// Medals won on each map, from map 1 in the campaign and from map 16 in the expansion.
	/// </summary>
	public int[] StarsPerLevel_Campaign = new int[20];
	public int[] StarsPerLevel_DLC1 = new int[ApplicationManager.MAX_LEVELS_AVAILABLE_DLC1];

	/// <summary>
	/// The hero id in each of the two team slots, -1 for an empty slot: commanders, then rigs.
	/// </summary>
	private int[][] teams = new int[][]{ new int[]{-1,-1}, new int[]{-1,-1} };

	/// <summary>
	/// The level of each rig's six RIG_ATTRIBUTES, one row per rig of CO_RIGinfo.
	/// </summary>
	private int[,] rigAttributes = new int[CO_RIGinfo.Rig_Attrs.GetLength(0), 6];
	private HashSet<int> mapLockAnimationsPlayed = new HashSet<int>();
	private HashSet<string> achievements = new HashSet<string>();

	void Awake()
	{
		current = this;
	}

	public bool IsMapLockAnimationPlayed(int mapID)
	{
		return mapLockAnimationsPlayed.Contains(mapID);
	}

	public void SetMapLockAnimationPlayed(int mapID, bool played)
	{
		if(played)
			mapLockAnimationsPlayed.Add(mapID);
		else
			mapLockAnimationsPlayed.Remove(mapID);
	}

	public int GetStarsPerLevelOnSlot(int level, bool isCampaign)
	{
		return isCampaign ? StarsPerLevel_Campaign[level] : StarsPerLevel_DLC1[level];
	}

	public int[] GetTeamArray(ApplicationManager.HERO_TYPE heroType)
	{
		return teams[(int)heroType];
	}

	public int GetRigCurrentLevel_Attrib(int rigID, RIG_ATTRIBUTES attribute)
	{
		return rigAttributes[rigID, (int)attribute];
	}

	public void Set_Rig_Attribute(int rigID, RIG_ATTRIBUTES attribute, int level)
	{
		rigAttributes[rigID, (int)attribute] = level;
	}

	/// <summary>
	/// Records the achievement; a new one lights the map's achievement indicator.
	/// </summary>
	public void SetAchivement(string achievementID)
	{
		if(achievements.Add(achievementID))
			IsAchievementReceived_PerSlot = true;
	}
}
