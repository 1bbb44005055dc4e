using UnityEngine;

/// <summary>
/// The campaign map's handler as the play button sees it; each map set derives its own.
/// </summary>
public abstract class CampaignHandler : MonoBehaviour
{
	/// <summary>
	/// True while the focused map may not be played.
	/// </summary>
	public abstract bool isMapUnlocked { get; set; }

	public abstract int GetCompletedLevel();

	public abstract void SetFocusedMap(int id);
}
