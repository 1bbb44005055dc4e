/*
 * Drives one CO tile: EnableUnit colours it and shows a team number, MakeAvailable only recolours
 * it, and DisableUnit greys it and hides the number. SelectCOUnit passes this tile's COID to the
 * OfficersDenController found by tag in Start.
 */
using UnityEngine;

public class OfficersCoUnitController : MonoBehaviour {

	public UISprite Background;
	public UISprite COImage;
	public UISprite TeamNumberBackground;
	public UILabel UI_TeamNumber;
	public int COID;
	
	private OfficersDenController officers_DenController;
	
	// Use this for initialization
	void Start () {
		officers_DenController = GameObject.FindGameObjectWithTag("OfficersDenController").GetComponent<OfficersDenController>();
	}
	
	public void EnableUnit(int teamID)
	{
		NGUITools.SetActive(UI_TeamNumber.gameObject,true);
		NGUITools.SetActive(TeamNumberBackground.gameObject,true);
		
		Background.color = new Color(0,0.329f,0.995f,1);	
		// teamID counts from 0 but is shown from 1, so team 0 reads "1".
		UI_TeamNumber.text = (teamID+1).ToString();		
	}
	
	/// <summary>
	/// Leaves the team label and its background as they are.
	/// </summary>
	public void MakeAvailable()
	{
		Background.color = new Color(0,0.329f,0.995f,1);		
	}
	
	public void DisableUnit()
	{
		Background.color = new Color(0.133f,0.133f,0.133f,1);	
		UI_TeamNumber.text = string.Empty;
		NGUITools.SetActive(UI_TeamNumber.gameObject,false);
		NGUITools.SetActive(TeamNumberBackground.gameObject,false);
	}
	
	
	protected void SelectCOUnit()
	{
		officers_DenController.FillSelectedCOInfo(COID);
	}
	protected void OnDestroy() {
        //Clear resources to prevent memory leak
        Background = null;
		COImage = null;
		TeamNumberBackground = null;
		UI_TeamNumber = null;
        officers_DenController = null;
    }
	
	
}
