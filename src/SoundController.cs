using UnityEngine;

/// <summary>
/// The race's prop sounds, heard while the sound switch is on.
/// </summary>
public class SoundController : MonoBehaviour
{
    public enum SoundType
    {
        AUDIO_ADDTIME
    }

    public AudioClip soundAddTime;

    public void PlayToolSound(SoundType type)
    {
        switch (type)
        {
            case SoundType.AUDIO_ADDTIME:
                AudioUtil.PlaySoundEffect(soundAddTime);
                break;
        }
    }
}
