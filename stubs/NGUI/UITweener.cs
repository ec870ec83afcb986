// Stand-in for NGUI's UITweener: the base of the tweens. While enabled it advances over its duration on the frame
// clock (Time.deltaTime), shapes the progress by its method and hands it to the subclass; a Once tween then applies
// its end value and disables itself, Loop starts over and PingPong turns back.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
        BounceIn,
        BounceOut
    }

    public enum Style
    {
        Once,
        Loop,
        PingPong
    }

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public float delay;
    public float duration = 1f;

    private float factor;
    private float direction = 1f;
    private float waited;

    /// <summary>Sets the tweened value at the given shaped progress (0 is from, 1 is to).</summary>
    protected abstract void Apply(float progress);

    private void Update()
    {
        float delta = Time.deltaTime;
        if (waited < delay)
        {
            waited += delta;
            if (waited < delay) return;
            delta = waited - delay;
        }
        factor += direction * (duration > 0f ? delta / duration : 1f);
        bool finished = false;
        if (style == Style.Loop)
        {
            factor = Mathf.Repeat(factor, 1f);
        }
        else if (style == Style.PingPong)
        {
            if (factor > 1f)
            {
                factor = 2f - factor;
                direction = -1f;
            }
            else if (factor < 0f)
            {
                factor = -factor;
                direction = 1f;
            }
            factor = Mathf.Clamp01(factor);
        }
        else if (factor >= 1f)
        {
            factor = 1f;
            finished = true;
        }
        Apply(Shape(factor));
        if (finished) enabled = false;
    }

    private float Shape(float t)
    {
        switch (method)
        {
            case Method.EaseIn: return 1f - Mathf.Cos(t * Mathf.PI * 0.5f);
            case Method.EaseOut: return Mathf.Sin(t * Mathf.PI * 0.5f);
            case Method.EaseInOut: return (1f - Mathf.Cos(t * Mathf.PI)) * 0.5f;
            case Method.BounceIn: return 1f - Bounce(1f - t);
            case Method.BounceOut: return Bounce(t);
            default: return t;
        }
    }

    /// <summary>A fall to 1 that bounces back three times, each bounce lower.</summary>
    private static float Bounce(float t)
    {
        const float k = 7.5625f;
        if (t < 1f / 2.75f) return k * t * t;
        if (t < 2f / 2.75f)
        {
            t -= 1.5f / 2.75f;
            return k * t * t + 0.75f;
        }
        if (t < 2.5f / 2.75f)
        {
            t -= 2.25f / 2.75f;
            return k * t * t + 0.9375f;
        }
        t -= 2.625f / 2.75f;
        return k * t * t + 0.984375f;
    }
}
