/*
 * Plays the unlock trigger on this object's Animator and, when a campaign audio manager exists,
 * the map unlock sound.
 */
using UnityEngine;

public class MapLockHandler : MonoBehaviour 
{


	private Animator anim;

	// Use this for initialization
	void Start () 
	{

	}

	public void DoLockAnimation()
	{
		anim = this.gameObject.GetComponent<Animator>();
		anim.SetTrigger("Unlock");
		
		if(AudioManagerCampaign.current != null)
		{
			AudioManagerCampaign.current.AU_MapUnlocked();
		}
	}

	public void RemoveLock()
	{

	}
}
