/*
 * Drives one rig upgrade button through a two-click flow. The first click highlights the button,
 * stores its prior colour and sends the title, stat and cost for this.UpgradeLevel to the
 * RigRoomController. A second click on the same button tries to buy the level whose digit is in
 * the button's name. The attribute comes from the parent object's name and the rig from the static
 * RigRoomController.SelectedRigID. A purchase goes through only when it is the next level after
 * the stored one and the controller reports the rig eligible.
 */
using UnityEngine;

public class ItemAttrib : MonoBehaviour {

	/// <summary>
	/// The upgrade level.
	/// Edited in the inspector.
	/// </summary>
	public int UpgradeLevel;
		
	public UISprite Background;

	/// <summary>
	/// True between the first and second click. OnSeleced uses it to tell a select click from a buy
	/// click, and ResetButton restores the colour only while it is set.
	/// </summary>
	private bool Selected;

	
	private UIButton btnAttribute;
	
	// Use this for initialization
	void Start () {
		// Both references are assigned here, so SetUpgradeStatus, SetPurchasedSetting and the
		// click handler throw NullReferenceException if used before Start. FindGameObjectWithTag
		// returns null when no object has the tag, which also makes the GetComponent call throw.
		btnAttribute = gameObject.GetComponent<UIButton>();
		rigController = GameObject.FindGameObjectWithTag("RigRoomController").GetComponent<RigRoomController>();
	}
	
	/// <summary>
	/// Saved on the first click, before the highlight overwrites it, so ResetButton can put back
	/// either the purchased or the plain colour.
	/// </summary>
	private Color previousColor;
	private RigRoomController rigController;
	
	/// <summary>
	/// Writes one colour to the sprite and to the button's default, hover and pressed states so the
	/// look stays fixed under the pointer. The true branch uses the same colour as
	/// SetPurchasedSetting.
	/// </summary>
	public void SetUpgradeStatus(bool upgraded)
	{
		//If upgraded, gets blue color
	   if(upgraded)
		{
			Background.color = new Color(0f,0.3281f,1f,1f);
			btnAttribute.defaultColor = new Color(0f,0.3281f,1f,1f);
			btnAttribute.hover= new Color(0f,0.3281f,1f,1f);
			btnAttribute.pressed = new Color(0f,0.3281f,1f,1f);

		}else{
			Background.color = new Color(0.0859f,0.199f,0.43359f,1f);
			btnAttribute.defaultColor = new Color(0.0859f,0.199f,0.43359f,1f);
			btnAttribute.hover= new Color(0.0859f,0.199f,0.43359f,1f);
			btnAttribute.pressed = new Color(0.0859f,0.199f,0.43359f,1f);
				
		}
		
	}
	
	/// <summary>
	/// Puts back the colour that a selected button had before its selection and clears the
	/// selection, so the next click on this button counts as a first click again.
	/// </summary>
	public void ResetButton()
	{
		if(Selected)
		{
			Background.color = previousColor;
			btnAttribute.defaultColor = previousColor;
			btnAttribute.hover= previousColor;
			btnAttribute.pressed = previousColor;
		}
		Selected = false;
	}
	
	/// <summary>
	/// Does not touch Selected, so OnSeleced clears that itself after a purchase.
	/// </summary>
	public void SetPurchasedSetting()
	{
		Background.color = new Color(0f,0.3281f,1f,1f);
		btnAttribute.defaultColor = new Color(0f,0.3281f,1f,1f);
		btnAttribute.hover= new Color(0f,0.3281f,1f,1f);
		btnAttribute.pressed = new Color(0f,0.3281f,1f,1f);		
	}
	
	protected void OnSeleced(GameObject obj)
	{
		string groupName = obj.transform.parent.gameObject.name;
		string colGroup = obj.name;
		// The character after the "UpgradeBtn0" prefix gives the level, e.g. a button named
		// "UpgradeBtn03" yields 3. Only one character is read, so no level above 9 can be named. A
		// name shorter than twelve characters throws ArgumentOutOfRangeException, and a non-digit
		// there throws FormatException.
		int upgradeNum = int.Parse(colGroup.Substring("UpgradeBtn0".Length,1));
		
		if(Selected)
		{
			Debug.Log(groupName +" -- " +colGroup +" ::::"+ upgradeNum);
			int currentlevel = 0;
			
			//Gets the eligibility of the current rig in RigRoomController and also added checks in the switches to make sure that the
			//player only purchase sequential upgrades.
			bool eligibleForUpgrade = rigController.ifCOEligible(RigRoomController.SelectedRigID);
			
			switch (groupName)
			{
			  
			case "Armor_Grp":
				
				currentlevel = ApplicationManager.current.dataManager.GetRigCurrentLevel_Attrib(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.ARMOR);
				// A purchase must be exactly one level above the stored one. With ARMOR stored at
				// 2, only a button with digit 3 buys; 2, 4 or an ineligible rig sends the button
				// back to its pre-selection colour through ResetButton. Each later case repeats
				// this rule for its own attribute.
				if(upgradeNum == currentlevel+1 && eligibleForUpgrade)
				{
					ApplicationManager.current.dataManager.Set_Rig_Attribute(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.ARMOR,upgradeNum);
					SetPurchasedSetting();
				}else
				{
					ResetButton();
				}							
				break;
				
			case "Speed_Grp":
				currentlevel = ApplicationManager.current.dataManager.GetRigCurrentLevel_Attrib(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.SPEED);
				if(upgradeNum == currentlevel+1 && eligibleForUpgrade)
				{
					ApplicationManager.current.dataManager.Set_Rig_Attribute(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.SPEED,upgradeNum);
					SetPurchasedSetting();
				}else
				{
					ResetButton();
				}				
				break;
				
			case "TotalDmg_Grp":
				currentlevel = ApplicationManager.current.dataManager.GetRigCurrentLevel_Attrib(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.TOTAL_DAMAGE);
				if(upgradeNum == currentlevel+1 && eligibleForUpgrade)
				{
					ApplicationManager.current.dataManager.Set_Rig_Attribute(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.TOTAL_DAMAGE,upgradeNum);
					SetPurchasedSetting();
				}else
				{
					ResetButton();
				}				
				break;
				
			case "ReloadSpeed_Grp":
				currentlevel = ApplicationManager.current.dataManager.GetRigCurrentLevel_Attrib(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.RELOAD_SPEED);
				Debug.Log(currentlevel + " ############### " + upgradeNum);
				if(upgradeNum == currentlevel+1 && eligibleForUpgrade)
				{
					ApplicationManager.current.dataManager.Set_Rig_Attribute(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.RELOAD_SPEED,upgradeNum);
					SetPurchasedSetting();
				}else
				{
					ResetButton();
				}				
				break;
			case "FE Upgrade_Grp":
				currentlevel = ApplicationManager.current.dataManager.GetRigCurrentLevel_Attrib(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.FIELD_EFFECT);
				if(upgradeNum == currentlevel+1 && eligibleForUpgrade)
				{
					ApplicationManager.current.dataManager.Set_Rig_Attribute(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.FIELD_EFFECT,upgradeNum);
					SetPurchasedSetting();
				}else
				{
					ResetButton();
				}				
				break;
			case "Recharge_Grp":
				currentlevel = ApplicationManager.current.dataManager.GetRigCurrentLevel_Attrib(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.EFFECT_RELOAD);
				if(upgradeNum == currentlevel+1 && eligibleForUpgrade)
				{
					ApplicationManager.current.dataManager.Set_Rig_Attribute(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.EFFECT_RELOAD,upgradeNum);
					SetPurchasedSetting();
				}else
				{
					ResetButton();
				}				
				break;
					
			default:
				break;
			
			
			}
			
			
			// Cleared whatever the outcome, so the next click on this button starts a new
			// selection. After a purchase, the bought colour set by SetPurchasedSetting stays in
			// place.
			Selected = false;
			
			//No need to set reset at the bottom for this, everytime a new button is selected, the old buttons will be reset.
		}else{
			
			// Runs before Selected is set and previousColor is captured, so if the controller's
			// reset also reaches this button, it cannot undo the new highlight.
			rigController.ResetSelectAttribButton();
			Selected = true;

			previousColor = btnAttribute.defaultColor;

			// Highlight colour for the selected state, again written to all three button states.
			Background.color = new Color(1f,0.3281f,1f,1f);
			btnAttribute.defaultColor = new Color(1f,0.3281f,1f,1f);
			btnAttribute.hover= new Color(1f,0.3281f,1f,1f);
			btnAttribute.pressed = new Color(1f,0.3281f,1f,1f);
						
			string title = string.Empty;
			string statValue = string.Empty;
			string costValue = string.Empty;
			
			switch (groupName)
			{
			
				  
			case "Armor_Grp":				
				// Previews read this.UpgradeLevel, not the digit in the name. The stat tables use
				// it as a column directly, while Rig_Attrib_Costs uses it minus one, so level 1
				// shows cost entry 0 and a level of 0 would throw IndexOutOfRangeException.
				statValue = CO_RIGinfo.Rig_Attrib_Armor[RigRoomController.SelectedRigID,this.UpgradeLevel].ToString();
				title = "ARMOR "+ GetUpgradeLevel(this.UpgradeLevel);
				rigController.ShowUpgradeAttribValues(title,statValue,CO_RIGinfo.Rig_Attrib_Costs[this.UpgradeLevel-1].ToString(),"ARMOR");
				break;
				
			case "Speed_Grp":				
				statValue = CO_RIGinfo.Rig_Attrib_Speeds[RigRoomController.SelectedRigID,this.UpgradeLevel].ToString();
				title = "SPEED "+ GetUpgradeLevel(this.UpgradeLevel);
				rigController.ShowUpgradeAttribValues(title,statValue,CO_RIGinfo.Rig_Attrib_Costs[this.UpgradeLevel-1].ToString(),"SPEED");
				break;
				
			case "TotalDmg_Grp":				
				statValue = CO_RIGinfo.Rig_Attrib_Damage[RigRoomController.SelectedRigID,this.UpgradeLevel].ToString();
				title = "TOTAL DAMAGE "+ GetUpgradeLevel(this.UpgradeLevel);
				rigController.ShowUpgradeAttribValues(title,statValue,CO_RIGinfo.Rig_Attrib_Costs[this.UpgradeLevel-1].ToString(),"DAMAGE");
				// The damage preview pairs this button's level with the stored RELOAD_SPEED level.
				// The reload case below does the reverse, passing the stored TOTAL_DAMAGE level
				// with this button's level, so each shows the result of changing just one of the
				// two.
				int  reloadLevel_TD = ApplicationManager.current.dataManager.GetRigCurrentLevel_Attrib(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.RELOAD_SPEED);
				rigController.ShowRig_DamageData(RigRoomController.SelectedRigID,this.UpgradeLevel,reloadLevel_TD);
				break;
				
			case "ReloadSpeed_Grp":				
				statValue = CO_RIGinfo.Rig_Attrib_ReloadStr[RigRoomController.SelectedRigID,this.UpgradeLevel].ToString();
				title = "RELOAD SPEED "+ GetUpgradeLevel(this.UpgradeLevel);
				rigController.ShowUpgradeAttribValues(title,statValue,CO_RIGinfo.Rig_Attrib_Costs[this.UpgradeLevel-1].ToString(),"RELOAD");
				int  totalDamgeLevel_R = ApplicationManager.current.dataManager.GetRigCurrentLevel_Attrib(RigRoomController.SelectedRigID,DataManager.RIG_ATTRIBUTES.TOTAL_DAMAGE);
				rigController.ShowRig_DamageData(RigRoomController.SelectedRigID,totalDamgeLevel_R,this.UpgradeLevel);
				break;
				
			case "FE Upgrade_Grp":				
				statValue = CO_RIGinfo.Rig_Attrib_Effect[RigRoomController.SelectedRigID,this.UpgradeLevel].ToString();
				title = CO_RIGinfo.Rig_Attrs[RigRoomController.SelectedRigID,2]+" "+ GetUpgradeLevel(this.UpgradeLevel);
				// Field-effect upgrades pass no stat or unit to the generic panel. The title comes
				// from column 2 of Rig_Attrs for the rig, and the stat goes to
				// ShowFieldEffectStats instead.
				rigController.ShowUpgradeAttribValues(title,"",CO_RIGinfo.Rig_Attrib_Costs[this.UpgradeLevel-1].ToString(),string.Empty);
				
				rigController.ShowFieldEffectStats(statValue);
				
				break;
				
			case "Recharge_Grp":				
				statValue = CO_RIGinfo.Rig_Attrib_FildEffectReload[RigRoomController.SelectedRigID,this.UpgradeLevel].ToString();
				title = "RELOAD/DURATION "+ GetUpgradeLevel(this.UpgradeLevel);
				rigController.ShowUpgradeAttribValues(title,statValue,CO_RIGinfo.Rig_Attrib_Costs[this.UpgradeLevel-1].ToString(),"RELOAD");
				break;
				
			default:
				break;
			
			
			}
									
		}	
		
	}
	
	/// <summary>
	/// Turns 1 to 5 into Roman numerals for titles; any other value, including 0 and 6, keeps the
	/// letter "O" set before the switch.
	/// </summary>
	private string GetUpgradeLevel(int UpgradeLevel)
	{
		string levelStr = "O";
       switch(UpgradeLevel)
        {
        	case 1 :
                 levelStr = "I";
                 break;
        	case 2 :
                 levelStr = "II";
                 break;
			case 3 :
                 levelStr = "III";
                 break;
			case 4 :
                 levelStr = "IV";
                 break;
			case 5 :
                 levelStr = "V";
                 break;
			 
        	default :
			 break;
	}
    return levelStr;
		
	}


	/// <summary>
	/// Protected virtual so a subclass can extend it; drops the component references when the
	/// object is destroyed.
	/// </summary>
	protected virtual void OnDestroy() {
        //Clear resources to prevent memory leak
        Background = null;        
        btnAttribute=null;
        rigController=null;
    }
}
