using UnityEngine;

/// <summary>
/// Empty base component with no behaviour of its own.
/// </summary>
public class CutSceneBase : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{

	}
}
