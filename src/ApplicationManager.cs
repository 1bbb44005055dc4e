using UnityEngine;

/// <summary>
/// The game's persistent manager: it outlives every scene and holds the player's data.
/// </summary>
public class ApplicationManager : MonoBehaviour
{
	public enum HERO_TYPE
	{
		CO,
		RIGG
	}

	/// <summary>
	/// The expansion's maps, 16 to 18.
	/// </summary>
	public const int MAX_LEVELS_AVAILABLE_DLC1 = 3;

	public static ApplicationManager current;

	public static bool IS_DLC1_SELECTED;
	public static int CurrentLevel;
	public static int NumerOfTeamsAllowed;

	/// <summary>
	/// Teams the player may field on each map, indexed by map id - 1 (maps 1 to 20).
	/// </summary>
	public static int[] TeamsAllowedPerLevel = new int[]{1,1,1,1,1,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2};

	public DataManager dataManager;
	public bool isSmallDevice;
	public bool isComingFromCampaign;

	void Awake()
	{
		current = this;
		dataManager = GetComponent<DataManager>();
	}
}
