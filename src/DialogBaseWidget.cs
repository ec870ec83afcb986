using UnityEngine;

/// <summary>
/// The frame of a dialog and its title.
/// </summary>
public class DialogBaseWidget : AbstractWidget
{
    public UILabel labelTitle;

    public void SetTitle(string title)
    {
        labelTitle.text = title;
    }
}
