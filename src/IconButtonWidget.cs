using UnityEngine;

/// <summary>
/// Buy button showing a price: the currency icon and the amount. The button's own object takes the
/// tap.
/// </summary>
public class IconButtonWidget : AbstractWidget
{
    public UISprite imgIcon;
    public UILabel label;

    public void ShowCurrencyContent(BuyInfo buyInfo)
    {
        ShowPrice(imgIcon, label, buyInfo);
    }

    /// <summary>
    /// Coin and diamond prices show their icon; a real-money price has no icon and is written with
    /// the money sign.
    /// </summary>
    public static void ShowPrice(UISprite imgIcon, UILabel label, BuyInfo buyInfo)
    {
        if (buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.RMB.ToString()))
        {
            imgIcon.gameObject.SetActive(false);
            label.text = i18n.GetString(565) + buyInfo.Currency;
        }
        else
        {
            imgIcon.spriteName = buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.DIA.ToString())
                ? GameData.ItemImgEnum.item_diamond.ToString() : GameData.ItemImgEnum.item_coin.ToString();
            imgIcon.gameObject.SetActive(true);
            label.text = buyInfo.Currency.ToString();
        }
    }
}
