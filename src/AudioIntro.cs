using UnityEngine;

/// <summary>
/// The intro music, on an object tagged "tag_IntroMusic"; it plays from its start.
/// </summary>
public class AudioIntro : MonoBehaviour
{
	void Start()
	{
		StartPlayIntroMusic();
	}

	public bool IsIntroMusicPlaying
	{
		get { return GetComponent<AudioSource>().isPlaying; }
	}

	public void StartPlayIntroMusic()
	{
		GetComponent<AudioSource>().Play();
	}
}
