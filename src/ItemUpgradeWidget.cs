using UnityEngine;

/// <summary>
/// One performance of the car upgrade panel: its level and the price of the next one, or MAX at
/// the top level, where the upgrade button no longer takes taps.
/// </summary>
public class ItemUpgradeWidget : AbstractWidget
{
    public UILabel labelName;
    public UILabel labelInfo;
    public UILabel labelLevel;
    public UISprite imgCost;
    public UILabel labelCost;
    public LabelButtonWidget btnUpgrade;

    public void Init(int nameId, int infoId, UIEventListener.VoidDelegate delUpgrade)
    {
        labelName.text = i18n.GetString(nameId);
        labelInfo.text = i18n.GetString(infoId);
        btnUpgrade.SetLabel(287);
        btnUpgrade.SetDelegate(delUpgrade);
    }

    /// <summary>
    /// level counts from 0 and is shown from 1, as "Lv.3/10"; buyInfo is the next level's, null at
    /// the top level.
    /// </summary>
    public void UpdateInfo(int level, int levelCount, BuyInfo buyInfo)
    {
        labelLevel.text = "Lv." + (level + 1) + "/" + levelCount;
        if (null == buyInfo)
        {
            imgCost.gameObject.SetActive(false);
            labelCost.text = i18n.GetString(310);
            btnUpgrade.Disabled(true);
        }
        else
        {
            imgCost.gameObject.SetActive(true);
            imgCost.spriteName = buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.DIA.ToString()) ? GameData.ItemImgEnum.item_diamond.ToString() : GameData.ItemImgEnum.item_coin.ToString();
            labelCost.text = ((int)buyInfo.Currency).ToString();
            btnUpgrade.Enabled(true);
        }
    }
}
