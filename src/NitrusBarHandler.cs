using UnityEngine;

/// <summary>
/// Drives the fuel slider and its overlay. Fuel is a fraction of the full amount, from 0 to 1.
/// </summary>
public class NitrusBarHandler : MonoBehaviour {

	public SlidingBarOverlayAnim overlayAnim;
	
	private UISlider slideBar;
	
	private float currentSlidingValue;
	private float slidingValue;
	private float elapseValue;
	private bool startWork=false;
	private float duration;
	private float speed;
	// Use this for initialization
	void Start () {
		
		slideBar = gameObject.GetComponent<UISlider>();
		startWork = false;
	}
	
	/// <summary>
	/// This fucntion is called when the scene starts only at the begining.
	/// </summary>
	/// <param name='currentNitrusValue'>
	/// Current Nitrus value pulled from the server.
	/// </param>
	/// <param name='fullNitrusValue'>
	/// Maximum Nitrus value for the squad
	/// </param>
	public void InformNitrusBarValueAtTheBegining(int currentNitrusValue, int fullNitrusValue) {
		slideBar = gameObject.GetComponent<UISlider>();
		// A current or full value of zero or less shows an empty bar. A current value at or above
		// the full value shows a full bar, so the slider stays within 0 to 1.
		if(currentNitrusValue>0 && fullNitrusValue>0){
			if(currentNitrusValue < fullNitrusValue){
				float value = (float)currentNitrusValue/fullNitrusValue;
				slideBar.sliderValue = value;
				if(overlayAnim!=null){
					overlayAnim.InformNoAnimation(value);
				}
			}else{
				slideBar.sliderValue = 1;
				if(overlayAnim!=null){
					overlayAnim.InformNoAnimation(1);
				}
			}
		}else{
			slideBar.sliderValue =0;
			if(overlayAnim!=null){
				overlayAnim.InformNoAnimation(0);
			}
		}
	}
	
	/// <summary>
	/// This function is called when the user need to reduce nitrus from nitrusBar
	/// </summary>
	/// <param name='reductionCount'>
	/// Value of reduction neeeded in Nitrus value
	/// </param>
	/// <param name='fullNitrus'>
	/// Maximum Nitrux Value
	/// </param>
	public void InformNitrusReduced(int reductionCount, int fullNitrus) {
		// The call is ignored when the full amount is 0 or less, or when the reduction is larger
		// than the full amount. For example, a reduction of 20 from a full amount of 100 drains
		// 0.2 of the bar over 0.4 s, at 0.5 per second.
		if(fullNitrus>0 && reductionCount<=fullNitrus){
			slidingValue =(float)reductionCount/fullNitrus;
			currentSlidingValue = slideBar.sliderValue;
		    duration = 0.4f;
			elapseValue = 0;
			speed = Mathf.Abs(slidingValue/duration);
			
			if(overlayAnim!=null){
				overlayAnim.InformAnimation(currentSlidingValue,(currentSlidingValue-slidingValue),speed,duration,true);
			}
			// Calling this again during an animation restarts the drain from the slider's current
			// value.
			startWork = true;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		if(startWork){
			duration -= Time.deltaTime;
			elapseValue +=speed*Time.deltaTime;				
			slideBar.sliderValue = currentSlidingValue-elapseValue;		 		
			 
		    // When the time runs out, the bar is set to the exact end value, so frame-timing drift
		    // does not accumulate.
		    if(duration < 0){
				elapseValue = 0;
				duration = 0.4f;
				slideBar.sliderValue = currentSlidingValue-slidingValue;
				startWork = false;
			}
		
		}
	}
	
    void OnDestroy() {
        //Clear resources to prevent memory leak
        slideBar = null;
        overlayAnim = null;
    }
	
}
