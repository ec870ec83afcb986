/*
 * Holds the main menu buttons and gives them localized labels on wake. On start it binds the seven
 * click delegates that MainController fills in its Awake. The binding copies each field once, so
 * later changes to the fields are not picked up. PlayBackgroundMusic matches the object tagged
 * SoundBackground to GameSettings.MusicSwitch.
 */
using UnityEngine;

public class MainView : AbstractView
{
    public GameObject btnAbout;
    public GameObject btnHelp;
    public GameObject btnSetting;
    public LabelButtonWidget btnOffline;
    public LabelButtonWidget btnOnline;
    public MarkButtonWidget btnTestDirve;
    public LabelButtonWidget btnSuggestion;

    public UIEventListener.VoidDelegate delAbout;
    public UIEventListener.VoidDelegate delHelp;
    public UIEventListener.VoidDelegate delSetting;
    public UIEventListener.VoidDelegate delOffline;
    public UIEventListener.VoidDelegate delOnline;
    public UIEventListener.VoidDelegate delTestDirve;
    public UIEventListener.VoidDelegate delSuggestion;

    void Awake()
    {
        btnOffline.SetLabel(i18n.GetString(382));
        btnOnline.SetLabel(i18n.GetString(383));
        btnTestDirve.SetLabel(i18n.GetString(369));
        btnSuggestion.SetLabel(i18n.GetString(386));        
    }

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(btnAbout).onClick = delAbout;
        UIEventListener.Get(btnHelp).onClick = delHelp;
        UIEventListener.Get(btnSetting).onClick = delSetting;

        btnOffline.SetDelegate(delOffline);
        btnOnline.SetDelegate(delOnline);
        btnTestDirve.SetDelegate(delTestDirve);
        btnSuggestion.SetDelegate(delSuggestion);        
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void PlayBackgroundMusic()
    {
        GameObject go = GameObject.FindGameObjectWithTag("SoundBackground");
        if (null != go)
        {
            int musicSwitch = GameSettings.MusicSwitch;
            // A value of 1 starts the clip if it is idle and 0 stops it if it is playing. Any
            // other value, or a missing tagged object, leaves the audio as it is.
            switch (musicSwitch)
            {
                case 1:
                    if (!go.audio.isPlaying)
                    {
                        go.audio.Play();
                    }
                    break;
                case 0:
                    if (go.audio.isPlaying)
                    {
                        go.audio.Stop();
                    }
                    break;
            }

        }
    }
}
