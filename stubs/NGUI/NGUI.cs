// A small replacement for the NGUI user-interface package: only the widgets and members the scripts use.
using System;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = new Color(1f, 1f, 1f, 1f);
}

public class UISprite : UIWidget
{
	public string spriteName;
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
	public int lineWidth;
}

public class UISlider : MonoBehaviour
{
	float mValue = 1f;

	/// <summary>
	/// The filled fraction, kept within 0 to 1.
	/// </summary>
	public float sliderValue
	{
		get { return mValue; }
		set { mValue = Math.Clamp(value, 0f, 1f); }
	}
}

public class UIButton : MonoBehaviour
{
	public Color defaultColor;
	public Color hover;
	public Color pressed;
}

public class UIImageButton : MonoBehaviour
{
}

public class SpringPanel : MonoBehaviour
{
	public Vector3 target;
}

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
	}
}
