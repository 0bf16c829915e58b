// Stand-in for NGUI's TweenAlpha (not served by any registry): fades the alpha of the object's
// UIPanel (or else its UIWidget) from where it is to the given value over the given seconds.
using UnityEngine;

public class TweenAlpha : MonoBehaviour
{
	public float from = 1f;
	public float to = 1f;
	public float duration = 1f;
	float mStart;

	public float alpha
	{
		get
		{
			UIPanel panel = GetComponent<UIPanel>();
			if (panel != null) return panel.alpha;
			UIWidget widget = GetComponent<UIWidget>();
			return widget != null ? widget.alpha : 1f;
		}
		set
		{
			UIPanel panel = GetComponent<UIPanel>();
			if (panel != null) panel.alpha = value;
			UIWidget widget = GetComponent<UIWidget>();
			if (widget != null) widget.alpha = value;
		}
	}

	void Update()
	{
		float factor = duration > 0f ? Mathf.Clamp01((Time.time - mStart) / duration) : 1f;
		alpha = Mathf.Lerp(from, to, factor);
		if (factor >= 1f) enabled = false;
	}

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = go.GetComponent<TweenAlpha>();
		if (comp == null) comp = go.AddComponent<TweenAlpha>();
		comp.from = comp.alpha;
		comp.to = alpha;
		comp.duration = duration;
		comp.mStart = Time.time;
		comp.enabled = true;
		if (duration <= 0f)
		{
			comp.alpha = alpha;
			comp.enabled = false;
		}
		return comp;
	}
}
