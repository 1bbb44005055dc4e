/*
 * Copies the target's local position, scale and rotation every frame, shifting x by offset: it is
 * added normally and subtracted when isInvert is set, so target x 100 with offset 20 gives 120 or
 * 80.
 */
using UnityEngine;

public class FollowTarget : MonoBehaviour 
{

	public Transform Target;
	public float offset;
	public bool isInvert;

	void Update () 
	{
		float x = Target.localPosition.x;
		if(!isInvert)
		{
			transform.localPosition = new Vector3(x + offset, Target.localPosition.y, Target.localPosition.z);
			transform.localScale 	= Target.localScale;
			transform.localEulerAngles = Target.localEulerAngles;
		}
		else
		{
			transform.localPosition = new Vector3(x - offset, Target.localPosition.y, Target.localPosition.z);
			transform.localScale 	= Target.localScale;
			transform.localEulerAngles = Target.localEulerAngles;
		}
	}

	void OnDestroy()
	{
		Target	= null;
	}

}
