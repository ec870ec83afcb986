using UnityEngine;

/// <summary>
/// Background music and sound effects, each heard only while its switch in GameSettings is on (1).
/// </summary>
public class AudioUtil
{
    /// <summary>
    /// The source that plays the effects; it lives across scenes.
    /// </summary>
    private static AudioSource soundEffect;

    /// <summary>
    /// Starts the scene's music (the object tagged SoundBackground, fading in) when the music
    /// switch is on and stops it when it is off.
    /// </summary>
    public static void PlayBackgroundMusic()
    {
        GameObject go = GameObject.FindGameObjectWithTag("SoundBackground");
        if (null == go)
        {
            return;
        }
        if (1 == GameSettings.MusicSwitch)
        {
            if (!go.audio.isPlaying)
            {
                go.GetComponent<TweenVolume>().enabled = true;
                go.audio.Play();
            }
        }
        else
        {
            go.audio.Stop();
        }
    }

    public static void PlaySoundEffect(AudioClip clip)
    {
        if (1 != GameSettings.SoundSwitch)
        {
            return;
        }
        if (null == soundEffect)
        {
            GameObject go = new GameObject("SoundEffect");
            Object.DontDestroyOnLoad(go);
            soundEffect = go.AddComponent<AudioSource>();
            soundEffect.playOnAwake = false;
        }
        soundEffect.clip = clip;
        soundEffect.Play();
    }
}
