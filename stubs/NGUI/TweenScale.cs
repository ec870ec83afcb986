// Stand-in for NGUI's TweenScale: scales the object's transform (localScale) from one size to another.
using UnityEngine;

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Apply(float progress)
    {
        transform.localScale = from + (to - from) * progress;
    }
}
