/*
 * Each public AU_ method passes its clip to Play, which makes that clip the current one on this
 * object's AudioSource and starts it.
 */
using UnityEngine;

/// <summary>
/// The campaign screens' sound effects, each played on this object's AudioSource.
/// </summary>
public class AudioManagerCampaign : MonoBehaviour
{
	public static AudioManagerCampaign current;

	public AudioClip ButtonClick;
	public AudioClip StartPlay;
	public AudioClip EnterCutScene;
	public AudioClip MapUnlocked;

	void Awake()
	{
		current = this;
	}

	public void AU_ButtonClick()
	{
		Play(ButtonClick);
	}

	public void AU_StartPlay()
	{
		Play(StartPlay);
	}

	public void AU_EnterCutScene()
	{
		Play(EnterCutScene);
	}

	public void AU_MapUnlocked()
	{
		Play(MapUnlocked);
	}

	void Play(AudioClip clip)
	{
		// Play needs an AudioSource on the same object; Scenes.Managers adds one before this
		// component.
		AudioSource source = GetComponent<AudioSource>();
		source.clip = clip;
		source.Play();
	}
}
