/*
 * Maps a star count of 0 to 3 onto one of four sprite names; any other count leaves the sprite
 * unchanged.
 */
using UnityEngine;

public class StarsAwarded : MonoBehaviour
{
	public UISprite		starIcon;

	public void SetAwardedStars(int count)
	{
		switch(count)
		{
		case 0:
			starIcon.spriteName 	= "Empty";
			break;
		case 1:
			starIcon.spriteName 	= "Bronse";
			break;
		case 2:
			starIcon.spriteName 	= "Silver";
			break; 
		case 3:
			starIcon.spriteName 	= "Gold"; 
			break;
		}
	}

	void OnDestroy()
	{
		starIcon = null;
	}
}
