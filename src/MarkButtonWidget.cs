using UnityEngine;

/// <summary>
/// Button with an icon, a label, a second smaller label and a number mark (badge). The button's own
/// object takes the tap.
/// </summary>
public class MarkButtonWidget : AbstractWidget
{
    public UISprite imgIcon;
    public UILabel label;
    public UILabel labelSub;
    public GameObject imgMark;
    public UILabel labelMark;

    public void SetIcon(string spriteName)
    {
        imgIcon.spriteName = spriteName;
    }

    public void SetLabel(int labelId)
    {
        label.text = i18n.GetString(labelId);
    }

    public void SetLabel(string text)
    {
        label.text = text;
    }

    public void SetLabelSub(int labelId)
    {
        labelSub.text = i18n.GetString(labelId);
    }

    public void SetLabelSub(string text)
    {
        labelSub.text = text;
    }

    /// <summary>
    /// Shows the mark with the value; 0 or less hides it.
    /// </summary>
    public void SetMarkValue(int value)
    {
        labelMark.text = value.ToString();
        imgMark.SetActive(value > 0);
        labelMark.gameObject.SetActive(value > 0);
    }
}
