// Stand-in for the NGUI plugin: widgets keep their text, sprite names (art is a blank
// placeholder: names only), colours and values; UIButtonMessage forwards the player's clicks
// and hovers; the tweens really animate over their duration.
using System;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public float alpha { get { return color.a; } set { color.a = value; } }
}

public class UILabel : UIWidget
{
    [SerializeField] string mText = string.Empty;
    public Color effectColor;
    public int fontSize = 20;
    public string text { get { return mText; } set { mText = value ?? string.Empty; } }
}

public class UISprite : UIWidget
{
    public string spriteName = string.Empty;
    /// <summary>
    /// Does nothing here; in NGUI it resizes the widget to the pixel size of its sprite.
    /// </summary>
    public void MakePixelPerfect() { }
}

public class UI2DSprite : UIWidget
{
    public Sprite sprite2D;
}

public class UIButton : MonoBehaviour
{
    public string normalSprite = string.Empty;
}

public class UISlider : MonoBehaviour
{
    public float value;
    public float sliderValue { get { return value; } set { this.value = value; } }
}

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset;
}

/// <summary>
/// Lays out nothing here, unlike NGUI's grid, which positions its children in rows and columns when
/// it repositions.
/// </summary>
public class UIGrid : MonoBehaviour
{
}

/// <summary>Sends functionName to target (this object when none) with the clicked object.</summary>
public class UIButtonMessage : MonoBehaviour
{
    public enum Trigger { OnClick, OnHover }

    public GameObject target;
    public string functionName;
    public Trigger trigger = Trigger.OnClick;

    public void Send()
    {
        if (!enabled || string.IsNullOrEmpty(functionName)) return;
        (target != null ? target : gameObject).SendMessage(functionName, gameObject);
    }
}

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public Style style = Style.Once;
    public float delay;
    public float duration = 1f;
    [NonSerialized] public float tweenFactor;
    [NonSerialized] float elapsed;

    void OnEnable() { elapsed = 0f; }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = elapsed - delay;
        if (t < 0f) return;
        float f = duration <= 0f ? 1f : t / duration;
        if (style == Style.Once)
        {
            Sample(Math.Min(f, 1f));
            if (f >= 1f) enabled = false;
        }
        else if (style == Style.Loop) Sample(f % 1f);
        else
        {
            float p = f % 2f;
            Sample(p <= 1f ? p : 2f - p);
        }
    }

    /// <summary>
    /// The factor reaches OnUpdate unchanged here, so every tween is linear; NGUI first passes it
    /// through the tween's easing method and animation curve.
    /// </summary>
    public void Sample(float factor)
    {
        tweenFactor = factor;
        OnUpdate(factor);
    }

    protected abstract void OnUpdate(float factor);

    public void ResetToBeginning() { elapsed = 0f; Sample(0f); }

    protected static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        comp.style = Style.Once;
        comp.delay = 0f;
        comp.duration = duration;
        comp.elapsed = 0f;
        comp.enabled = true;
        return comp;
    }

    protected void Finish()
    {
        if (duration > 0f) return;
        Sample(1f);
        enabled = false;
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    [NonSerialized] public float value = 1f;

    protected override void OnUpdate(float factor)
    {
        value = from + (to - from) * factor;
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.alpha = value;
    }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha comp = Begin<TweenAlpha>(go, duration);
        UIWidget widget = go.GetComponent<UIWidget>();
        comp.from = widget != null ? widget.alpha : comp.value;
        comp.to = alpha;
        comp.Finish();
        return comp;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;

    protected override void OnUpdate(float factor) { transform.localPosition = Vector3.Lerp(from, to, factor); }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition comp = Begin<TweenPosition>(go, duration);
        comp.from = go.transform.localPosition;
        comp.to = pos;
        comp.Finish();
        return comp;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;

    protected override void OnUpdate(float factor) { transform.localScale = Vector3.Lerp(from, to, factor); }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = Begin<TweenScale>(go, duration);
        comp.from = go.transform.localScale;
        comp.to = scale;
        comp.Finish();
        return comp;
    }
}
