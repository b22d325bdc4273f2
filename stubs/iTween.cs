// Small replacement for iTween's ScaleTo: the scale moves at an even pace on the engine's clock.
using UnityEngine;

public class iTween : MonoBehaviour {
	Vector3 from, to;
	float start, time;

	public static void ScaleTo (GameObject target, Vector3 scale, float time)
	{
		iTween tween = target.GetComponent<iTween> () ?? target.AddComponent<iTween> ();
		tween.from = target.transform.localScale;
		tween.to = scale;
		tween.start = Time.time;
		tween.time = time;
	}

	void Update ()
	{
		transform.localScale = Vector3.Lerp (from, to, Math.Min ((Time.time - start) / time, 1));
	}
}
