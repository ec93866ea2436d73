/*
 * Singleton that starts NGUI tweens on a GameObject. Each method calls the tween's Begin with the
 * end value, and only for a positive duration also sets the start value, delay and, for scale, the
 * loop style before restarting from the start; scale has three fixed shapes: grow, shrink and
 * pulse.
 */
using UnityEngine;

/// <summary>
/// Starts NGUI tweens: (go, delay, duration, ...). A duration of 0 applies the end value at once.
/// </summary>
public class TweenScript : SA.Pattern.Singleton<TweenScript>
{
	public void setTweenAlpha(GameObject go, float delay, float duration, float from, float to)
	{
		TweenAlpha tween = TweenAlpha.Begin(go, duration, to);
		// With zero or negative duration, from and delay are never set.
		if (duration <= 0f) return;
		tween.from = from;
		tween.delay = delay;
		tween.ResetToBeginning();
	}

	public void setTweenPosition(GameObject go, float delay, float duration, Vector3 to)
	{
		// Uses the object's local position at call time as the start.
		setTweenPosition(go, delay, duration, go.transform.localPosition, to);
	}

	public void setTweenPosition(GameObject go, float delay, float duration, Vector3 from, Vector3 to)
	{
		TweenPosition tween = TweenPosition.Begin(go, duration, to);
		if (duration <= 0f) return;
		tween.from = from;
		tween.delay = delay;
		tween.ResetToBeginning();
	}

	//크기 0 -> 1
	public void setTweenScaleUp(GameObject go, float delay, float duration)
	{
		setTweenScale(go, delay, duration, Vector3.zero, Vector3.one, UITweener.Style.Once);
	}

	//크기 1 -> 0
	public void setTweenScaleDown(GameObject go, float delay, float duration)
	{
		setTweenScale(go, delay, duration, Vector3.one, Vector3.zero, UITweener.Style.Once);
	}

	//살짝 부풀었다 돌아오기를 반복
	public void setTweenScalePingPong(GameObject go, float delay, float duration)
	{
		// PingPong keeps swinging between 1 and 1.1 with no end.
		setTweenScale(go, delay, duration, Vector3.one, new Vector3(1.1f, 1.1f, 1.1f), UITweener.Style.PingPong);
	}

	private void setTweenScale(GameObject go, float delay, float duration, Vector3 from, Vector3 to, UITweener.Style style)
	{
		TweenScale tween = TweenScale.Begin(go, duration, to);
		if (duration <= 0f) return;
		tween.from = from;
		tween.delay = delay;
		tween.style = style;
		tween.ResetToBeginning();
	}
}
