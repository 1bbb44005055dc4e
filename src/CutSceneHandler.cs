/*
 * Controls one cut scene entry on the map. Start hides the story text and background,
 * PlayAnimation triggers the lock's unlock animation and shows them, RemoveLock hides the lock
 * instead, and a click loads the matching scene.
 */
using UnityEngine;

public class CutSceneHandler : MonoBehaviour 
{
	public Animator anim;
	public GameObject LockImg;

	public UILabel storyLabel;

	public GameObject storyBG;

	// Use this for initialization
	void Start ()
	{
		anim = LockImg.GetComponent<Animator>();
		storyLabel.gameObject.SetActive(false);
		storyBG.SetActive(false);
	}
	
	public void PlayAnimation()
	{
		anim.SetTrigger("Unlock");
		storyLabel.gameObject.SetActive(true);
		storyBG.SetActive(true);
	}


	public void RemoveLock()
	{
		LockImg.SetActive(false);
		storyLabel.gameObject.SetActive(true);
		storyBG.SetActive(true);
	}

	void OnClick()
	{
		if(AudioManagerCampaign.current != null)
		{
			AudioManagerCampaign.current.AU_EnterCutScene();
		}
		
		if(ApplicationManager.IS_DLC1_SELECTED)
		{
			// In the DLC the object's numeric name is offset by 16 and padded to two digits, so
			// "1" loads CutScene17.
			int index 	= int.Parse(this.gameObject.name);
			index += 16;
			Application.LoadLevel("CutScene" + index.ToString("D2"));
		}
		else
		{
			Application.LoadLevel("CutScene" + this.gameObject.name);
		}
	}

	void OnDestroy()
	{
		anim		= null;
		LockImg		= null;
		storyLabel	= null;
		storyBG		= null;
	}
}
