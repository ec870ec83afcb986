using UnityEngine;

/// <summary>
/// One offer of the screen after a lost race: its name, what it does and its price in diamonds, or
/// a text in place of the price once it is owned. The offer's own object takes the tap.
/// </summary>
public class ItemAfterLoseWidget : AbstractWidget
{
    public UILabel labelName;
    public UILabel labelInfo;
    public UISprite imgCurrency;
    public UILabel labelPrice;

    /// <summary>
    /// The price shows with the diamond icon.
    /// </summary>
    public void Init(UIEventListener.VoidDelegate del, string name, string info, int price)
    {
        Init(del, name, info, price.ToString());
        imgCurrency.spriteName = GameData.ItemImgEnum.item_diamond.ToString();
        imgCurrency.gameObject.SetActive(true);
    }

    /// <summary>
    /// The text stands alone, without the currency icon.
    /// </summary>
    public void Init(UIEventListener.VoidDelegate del, string name, string info, string price)
    {
        labelName.text = name;
        labelInfo.text = info;
        labelPrice.text = price;
        imgCurrency.gameObject.SetActive(false);
        SetDelegate(del);
    }
}
