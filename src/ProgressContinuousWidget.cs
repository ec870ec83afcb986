using UnityEngine;

/// <summary>
/// A bar that fills continuously from 0 to its full value, with the item's name and the value as
/// text.
/// </summary>
public class ProgressContinuousWidget : AbstractWidget
{
    public UILabel labelItem;
    public UISprite imgProgress;
    public UILabel labelValue;

    private float fullVal;

    public void Init(string itemStr, float fullVal)
    {
        this.fullVal = fullVal;
        SetLabelItem(itemStr);
    }

    public void SetLabelItem(string itemStr)
    {
        labelItem.text = itemStr;
    }

    /// <summary>
    /// The bar shows val against the full value; the text shows baseVal + val in format, e.g. a
    /// base of 3 s and 0.5 s more as "3.5s".
    /// </summary>
    public void SetValue(float val, float baseVal, string format)
    {
        if (fullVal > 0f)
        {
            imgProgress.fillAmount = val / fullVal;
        }
        labelValue.text = string.Format(format, baseVal + val);
    }

    public void SetValue(float val, string format)
    {
        SetValue(val, 0f, format);
    }
}
