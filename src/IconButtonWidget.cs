using UnityEngine;

/// <summary>
/// Buy button showing a price: the currency icon and the amount. The button's own object takes the
/// tap.
/// </summary>
public class IconButtonWidget : AbstractWidget
{
    public UISprite imgIcon;
    public UILabel label;

    /// <summary>
    /// Coin and diamond prices show their icon; a real-money price has no icon and is written with
    /// the money sign.
    /// </summary>
    public void ShowCurrencyContent(BuyInfo buyInfo)
    {
        if (buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.COI.ToString()))
        {
            imgIcon.spriteName = GameData.ItemImgEnum.item_coin.ToString();
            imgIcon.gameObject.SetActive(true);
            label.text = buyInfo.Currency.ToString();
        }
        else if (buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.DIA.ToString()))
        {
            imgIcon.spriteName = GameData.ItemImgEnum.item_diamond.ToString();
            imgIcon.gameObject.SetActive(true);
            label.text = buyInfo.Currency.ToString();
        }
        else
        {
            imgIcon.gameObject.SetActive(false);
            label.text = i18n.GetString(565) + buyInfo.Currency;
        }
    }
}
