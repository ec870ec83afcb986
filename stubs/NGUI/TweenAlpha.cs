// Stand-in for NGUI's TweenAlpha: fades the alpha of the UIPanel, or else the UIWidget, on the same object from one value to another.
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Apply(float progress)
    {
        float a = from + (to - from) * progress;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
        {
            panel.alpha = a;
            return;
        }
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.alpha = a;
    }
}
