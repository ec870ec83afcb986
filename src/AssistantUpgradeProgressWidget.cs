/*
 * A progress bar for one assistant stat that adds an item icon; the three-argument Init sets up
 * the bar and then the icon sprite.
 */
using UnityEngine;

public class AssistantUpgradeProgressWidget : ProgressContinuousWidget
{

    public UISprite imgItem;

    public AssistantUpgradeProgressWidget()
    {
    }

    public void Init(string imgItem, string itemStr, float fullVal)
    {
        Init(itemStr, fullVal);
        this.imgItem.spriteName = imgItem;
    }

    /// <summary>
    /// Sets only the label text.
    /// </summary>
    public void Init(string itemStr)
    {
        SetLabelItem(itemStr);
    }


}
