// Stand-in for NGUI's TweenVolume: fades the volume of the AudioSource on the same object; by default a fade-in
// from 0 to 1, the part the background-music prefab gives it (a description cannot set field values).
using UnityEngine;

public class TweenVolume : UITweener
{
    public float from = 0f;
    public float to = 1f;

    protected override void Apply(float progress)
    {
        AudioSource source = GetComponent<AudioSource>();
        if (source != null) source.volume = from + (to - from) * progress;
    }
}
