/*
 * Moves this object in fixed steps opposite to a scrolling panel while the panel's SpringPanel is
 * enabled, then eases it back toward its start after it hits min or max. Update gets the direction
 * by comparing the panel's last two recorded x values. curPanelPos is refreshed only at the end,
 * so the comparison runs one frame behind.
 */
using UnityEngine;

public class parallaxTest : MonoBehaviour {

	public float parallaxOffset = 0.4f;

	public Transform	panelTrfm;
	public float		min;
	public float		max;

	private float prevPanelPos;
	private float curPanelPos;
	private Vector3 initPosition;
	private bool isSettle;

	// Use this for initialization
	void Start () {

		initPosition 	= this.transform.localPosition;
		prevPanelPos 	= panelTrfm.localPosition.x;
		curPanelPos		= panelTrfm.localPosition.x;
		
	}
	
	// Update is called once per frame
	void Update ()
	{	
		// The panel gets its spring only when it springs, and disables it when it rests.
		SpringPanel spring	= panelTrfm.GetComponent<SpringPanel>();
		bool isInSpring	= spring != null && spring.enabled;
		float x			= this.transform.localPosition.x;

		// Settling moves 1.5 times the offset per frame toward initPosition.x and stops once
		// within parallaxOffset of it, so an offset of 0.4 steps by 0.6.
		if(isSettle)
		{

			if(this.transform.localPosition.x > initPosition.x)
			{
				this.transform.localPosition =  new Vector3(x - (parallaxOffset * 1.5f), this.transform.localPosition.y, this.transform.localPosition.z);
			}
			else if(this.transform.localPosition.x < initPosition.x)
			{
				this.transform.localPosition =  new Vector3(x + (parallaxOffset * 1.5f), this.transform.localPosition.y, this.transform.localPosition.z);
			}

	
			if(Vector3.Distance(this.transform.localPosition, initPosition)	< parallaxOffset)
			{
				isSettle = false;
			}

		}

		//spring detected
		if(isInSpring && !isSettle)
		{
			// Reaching a bound clamps x and starts settling, which also skips the direction step
			// below.
			if(x < min)
			{ 
				x = min;
				isSettle = true;
			}
			else if(x > max)
			{
				x = max;
				isSettle = true;
			}

			if(curPanelPos > prevPanelPos && !isSettle)
			{
				prevPanelPos = curPanelPos;
				if(x <= max && x >= min)
					this.transform.localPosition =  new Vector3(x - parallaxOffset, this.transform.localPosition.y, this.transform.localPosition.z);
			}
			else if(curPanelPos < prevPanelPos && !isSettle)
			{
				prevPanelPos = curPanelPos;
				if(x <= max && x >= min)
					this.transform.localPosition =  new Vector3(x + parallaxOffset, this.transform.localPosition.y, this.transform.localPosition.z); 
			}
			
		}
		
		
		curPanelPos	= panelTrfm.localPosition.x;

	}
}
