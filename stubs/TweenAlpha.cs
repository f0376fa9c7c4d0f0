// Stand-in for NGUI's TweenAlpha fade, which is not part of this project. With no renderer here
// the alpha is reached at once; the duration is kept.
using UnityEngine;

public class TweenAlpha : MonoBehaviour {
	public float duration;
	public float value;

	public static TweenAlpha Begin (GameObject go, float duration, float alpha) {
		TweenAlpha tween = go.GetComponent<TweenAlpha>() ?? go.AddComponent<TweenAlpha>();
		tween.duration = duration;
		tween.value = alpha;
		return tween;
	}
}
