using UnityEngine;

/// <summary>
/// Title bar of a plain screen: the title and a back button.
/// </summary>
public class TitleBarNormalWidget : AbstractWidget
{
    public UILabel labelTitle;
    public ImageButtonWidget btnBack;

    public void SetTitle(string title)
    {
        labelTitle.text = title;
    }

    public void SetDelBack(UIEventListener.VoidDelegate del)
    {
        btnBack.SetDelegate(del);
    }
}
