// Stand-in for NGUI's UITweener: the base of the tweens. While enabled it advances over its duration on the frame
// clock (Time.deltaTime), shapes the progress by its method and hands it to the subclass; at the end it applies its
// end value and disables itself, as NGUI's tweens of style Once do.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseOut
    }

    public Method method = Method.Linear;
    public float duration = 1f;

    private float factor;

    /// <summary>Sets the tweened value at the given shaped progress (0 is from, 1 is to).</summary>
    protected abstract void Apply(float progress);

    private void Update()
    {
        factor = Mathf.Clamp01(factor + (duration > 0f ? Time.deltaTime / duration : 1f));
        Apply(method == Method.EaseOut ? Mathf.Sin(factor * Mathf.PI * 0.5f) : factor);
        if (factor >= 1f) enabled = false;
    }
}
