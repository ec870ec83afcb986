// Stand-in for NGUI's TweenAlpha: fades the alpha of the UIWidget on the same object from one value to another.

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Apply(float progress)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.alpha = from + (to - from) * progress;
    }
}
