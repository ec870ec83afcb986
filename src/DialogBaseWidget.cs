using UnityEngine;

/// <summary>
/// The frame of a dialog: its background and title.
/// </summary>
public class DialogBaseWidget : AbstractWidget
{
    public UISprite background;
    public UILabel labelTitle;

    public void SetTitle(string title)
    {
        labelTitle.text = title;
    }
}
