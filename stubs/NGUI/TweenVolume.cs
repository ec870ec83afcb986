// Stand-in for NGUI's TweenVolume, as the background-music objects use it: once enabled, fades the volume of the
// AudioSource on the same object in from 0 to 1.
using UnityEngine;

public class TweenVolume : UITweener
{
    protected override void Apply(float progress)
    {
        AudioSource source = GetComponent<AudioSource>();
        if (source != null) source.volume = progress;
    }
}
