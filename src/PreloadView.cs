/*
 * Shows the localized loading caption on wake and shows progress as a percentage, so 42 is
 * displayed as "42%".
 */
using UnityEngine;

public class PreloadView : AbstractView
{
    public UILabel labelLoading;
    public UILabel labelProgress;
    public AudioClip soundLoading;

    void Awake()
    {
        labelLoading.text = i18n.GetString(465);
    }

    // Use this for initialization
    void Start()
    {
    }

    public void RefreshProgress(int progress)
    {
        labelProgress.text = progress + "%";
    }
}
