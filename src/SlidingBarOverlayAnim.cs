using UnityEngine;

/// <summary>
/// The overlay slider beside the fuel bar: set at once, or run from one value to another over the
/// frames as the bar itself runs.
/// </summary>
public class SlidingBarOverlayAnim : MonoBehaviour {

	private UISlider slideBar;

	private float fromValue;
	private float toValue;
	private float elapseValue;
	private float duration;
	private float speed;
	private bool reducing;
	private bool startWork=false;

	void Start () {
		slideBar = gameObject.GetComponent<UISlider>();
	}

	public void InformNoAnimation(float value) {
		slideBar = gameObject.GetComponent<UISlider>();
		slideBar.sliderValue = value;
		startWork = false;
	}

	public void InformAnimation(float from, float to, float speed, float duration, bool isReducing) {
		fromValue = from;
		toValue = to;
		this.speed = speed;
		this.duration = duration;
		reducing = isReducing;
		elapseValue = 0;
		startWork = true;
	}

	void Update () {
		if(startWork){
			duration -= Time.deltaTime;
			elapseValue +=speed*Time.deltaTime;
			slideBar.sliderValue = reducing ? fromValue-elapseValue : fromValue+elapseValue;

			// When the time runs out the overlay lands on the exact end value.
			if(duration < 0){
				slideBar.sliderValue = toValue;
				startWork = false;
			}
		}
	}
}
