using UnityEngine;

/// <summary>
/// Button with a text label, an optional superscript label and a number mark (badge). The
/// button's own object takes the tap.
/// </summary>
public class LabelButtonWidget : AbstractWidget
{
    private static Color COLOR_NORMAL = new Color(1f, 1f, 1f);
    private static Color COLOR_DISABLED = new Color(0.5f, 0.5f, 0.5f);

    public UISprite background;
    public UILabel label;
    public UILabel labelSuperscript;
    public GameObject imgMark;
    public UILabel labelMark;

    public void SetLabel(int labelId)
    {
        label.text = i18n.GetString(labelId);
    }

    public void SetLabel(string text)
    {
        label.text = text;
    }

    public void SetSuperscriptLabel(int labelId)
    {
        labelSuperscript.text = i18n.GetString(labelId);
    }

    /// <summary>
    /// Shows the mark with the value at pos when the value is at least minValue, else hides it.
    /// </summary>
    public void SetMarkValue(int value, Vector3 pos, int minValue)
    {
        imgMark.transform.localPosition = pos;
        labelMark.text = value.ToString();
        imgMark.SetActive(value >= minValue);
        labelMark.gameObject.SetActive(value >= minValue);
    }

    public void SetPos(Vector3 pos)
    {
        transform.localPosition = pos;
    }

    /// <summary>
    /// Moves every widget of the button up (or down, for a negative value) by the given depth.
    /// </summary>
    public void AdjustDepth(int depth)
    {
        foreach (UIWidget widget in GetComponentsInChildren<UIWidget>(true))
        {
            widget.depth += depth;
        }
    }

    public int GetDepth()
    {
        return background.depth;
    }

    /// <summary>
    /// Taps do nothing until Enabled; isGray also greys the button out.
    /// </summary>
    public void Disabled(bool isGray)
    {
        Disabled();
        if (isGray)
        {
            background.color = COLOR_DISABLED;
        }
    }

    /// <summary>
    /// Taps call the delegate again; isColor also gives the button back its normal colour.
    /// </summary>
    public void Enabled(bool isColor)
    {
        Enabled();
        if (isColor)
        {
            background.color = COLOR_NORMAL;
        }
    }
}
