using UnityEngine;

/// <summary>
/// The officers' den, on the object tagged "OfficersDenController": shows the selected commander.
/// </summary>
public class OfficersDenController : COinfo {

	/// <summary>
	/// Six labels for CO_Attrs columns 0 to 5: name, the two ability titles, biography, note and
	/// special power.
	/// </summary>
	public UILabel[] COInfoLabels;
	public UILabel SPName;
	public UILabel SPInfo;

	public void FillSelectedCOInfo(int COID)
	{
		for(int i = 0; i < COInfoLabels.Length; i++)
			COInfoLabels[i].text = CO_Attrs[COID,i];

		SPName.text = CO_SPname[COID];
		SPInfo.text = CO_SPinfo[COID,CO_SPlevels[COID]];
	}
}
