/*
 * Forces the attached camera's aspect to width over height, so 480/800 gives 0.6.
 */
using UnityEngine;

public class ScreenAdaptation : MonoBehaviour {

	public float width = 480f, height = 800f;

	// Use this for initialization
	void Start()
	{
		Camera cam = GetComponent<Camera>();
		if (cam != null)
		{
			cam.aspect = width / height;
		}
	}
}
