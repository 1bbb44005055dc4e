using UnityEngine;

/// <summary>
/// What the loading screen is told: where to go next and what to show.
/// </summary>
public class LevelInfo
{
	public static bool isBack;
	public static bool isCampaign;
	public static bool isInfoNeeded;
	public static bool isCoUI;
	public static bool isRigUI;
	public static int LevelID;
}
