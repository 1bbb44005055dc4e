/*
 * Each map's lock display: UnLock either plays the lock icon's MapLockHandler animation or hides
 * the icon at once, and RemoveLock always hides it.
 */
using UnityEngine;

public class CampaignMap : MonoBehaviour 
{

	public GameObject LockIcon;

	private MapLockHandler mapLockHandler;

	// Use this for initialization
	void Start () 
	{
		mapLockHandler = LockIcon.GetComponent<MapLockHandler>();
	}
	
	public void UnLock(int MapID, bool playAnim)
	{
		if(playAnim)
		{
			// Fetches the handler again so an unlock requested before this object's Start has run
			// still finds it.
			mapLockHandler = LockIcon.GetComponent<MapLockHandler>();
			Debug.Log(MapID +  "Map " + playAnim + " ++++++++++++++++++++++++++++++ Animation ");
			mapLockHandler.DoLockAnimation();
		}
		else
		{
			NGUITools.SetActive(LockIcon, false);
		}
	}
	
	public void RemoveLock()
	{
		NGUITools.SetActive(LockIcon, false);
	}

	void OnDestroy()
	{
		LockIcon = null;
	}
}
