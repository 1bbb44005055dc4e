/*
 * Routes a chapter button click, chosen by the button's name, to the first campaign's map scene or
 * the DLC's map scene. When nothing has been played yet, it loads the opening cut scene first.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChapterSelection : MonoBehaviour 
{
	static Dictionary<string, int> rx;

	// Use this for initialization
	void Start () 
	{

	}


	protected void OpenChapter(GameObject ob)
	{
		Debug.Log (ob.name);
		switch (ob.name) 
		{
		// Levels 1 to 15 - Campaign mode
		case "ch1":
			int nLevel = ApplicationManager.current.dataManager.LastLevelPlayed_OnSlot;
			
			if(nLevel == 0 && !ApplicationManager.current.dataManager.IsMapLockAnimationPlayed(nLevel))
				Application.LoadLevel("CutScene00");
			else
			
				Application.LoadLevel ("CampaignUI");
			break;
		
		// Levels 16 to 20 - DLC
		case "ch2":
			// Set before loading so that cut scene buttons and the DLC handler know the DLC
			// chapter is active.
			ApplicationManager.IS_DLC1_SELECTED = true;
			int nLevelDLC = ApplicationManager.current.dataManager.LastLevelPlayed_OnSlot;
			if(nLevelDLC == 0 && !ApplicationManager.current.dataManager.IsMapLockAnimationPlayed(nLevelDLC))
				Application.LoadLevel("CutScene16");
			else
				Application.LoadLevel ("CampaignUI_DLC1");
			break;
		}


	}
	
}
