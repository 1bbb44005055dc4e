/*
 * Shows or hides the play button as map colliders pass through this object's trigger, and reports
 * the map in view to the campaign handler. Start caches the completed-level count and the game
 * unlock flag. OnTriggerStay then decides from the map number, and SetFocusedMap records that
 * number for the handler's level start.
 */
using UnityEngine;

public class CampaignPlayButtonAction : MonoBehaviour 
{
	private const int MAX_FREE_LEVELS = 3;

	public GameObject CampainHandlerObject;
	private CampaignHandler _campainHandler;
	private int completedLevel;
	
	public GameObject BtnPlay;
	public GameObject BtnPlayLocked;

	private bool isGameUnlocked;

	void Start()
	{
		_campainHandler	= CampainHandlerObject.GetComponent<CampaignHandler>();
		completedLevel	= _campainHandler.GetCompletedLevel();
		
		isGameUnlocked	= ApplicationManager.current.dataManager.IsGameUnlocked;
	}

	public void SetGameUnlockStatus()
	{
		isGameUnlocked	= ApplicationManager.current.dataManager.IsGameUnlocked;
	}
	
	void OnTriggerStay(Collider other)
	{
		//to ignore the stars trigger
		if(other.name.Length > 6)
		{
			NGUITools.SetActive(BtnPlay, 		false);
			NGUITools.SetActive(BtnPlayLocked, 	false);
		}
		else
		{
			int id 			= int.Parse(other.name.Substring("Map_".Length, 2));
	
			// Maps 1 to 3 are free, and a map is playable when its id is at most completedLevel +
			// 1, so 2 completed levels allow maps up to 3. Setting isMapUnlocked to true blocks
			// the handler from starting the map.
			if(id <= MAX_FREE_LEVELS)
			{
				if(id <= completedLevel + 1)
				{
					NGUITools.SetActive(BtnPlay, 		true);
					NGUITools.SetActive(BtnPlayLocked, 	false);
					_campainHandler.isMapUnlocked	= false;
				}
				else
				{
					NGUITools.SetActive(BtnPlay, 		false);
					NGUITools.SetActive(BtnPlayLocked, 	false);
					_campainHandler.isMapUnlocked	= true;
				}
			}
			else
			{
				if(isGameUnlocked)
				{
					if(id <= completedLevel + 1)
					{
						NGUITools.SetActive(BtnPlay, 		true);
						NGUITools.SetActive(BtnPlayLocked, 	false);
						_campainHandler.isMapUnlocked	= false;
					}
					else
					{
						NGUITools.SetActive(BtnPlay, 		false);
						NGUITools.SetActive(BtnPlayLocked, 	false);
						_campainHandler.isMapUnlocked	= true;
					}
				
					// Maps 10 and 20 become playable once 6 or 16 levels are completed, which
					// overrides the check above.
					if((id == 10 && completedLevel >= 6) || (id == 20 && completedLevel >= 16))
					{
						NGUITools.SetActive(BtnPlay, true);
						NGUITools.SetActive(BtnPlayLocked, false);
						_campainHandler.isMapUnlocked = false;
					}
				}
				else
				{
					NGUITools.SetActive(BtnPlay, 		false);
					NGUITools.SetActive(BtnPlayLocked, 	false);
					_campainHandler.isMapUnlocked	= true;
				}
			}
			
			_campainHandler.SetFocusedMap(id);
		}
	}

	void OnDestroy()
	{
		CampainHandlerObject = null;
		BtnPlay				 = null;
		BtnPlayLocked		 = null;
	}
}
