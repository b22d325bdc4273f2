/*
 * Opens a fixed store page when this object's collider is clicked.
 */
using UnityEngine;

public class MoreGamesButton : MonoBehaviour {

	void OnMouseDown()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=MivoRio");
	}
}
