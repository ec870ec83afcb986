using UnityEngine;

/// <summary>
/// One offer on a store page: name, what it gives, price and, when cheaper than the page's
/// standard, a discount mark. A tap buys it through BuyInfoModel.
/// </summary>
public class ItemStoreGoodsWidget : AbstractWidget
{
    /// <summary>
    /// The widgets of the open store that show a discount mark; StoreController starts a new list
    /// for each store.
    /// </summary>
    public static BetterList<ItemStoreGoodsWidget> wigetWithMarkList = new BetterList<ItemStoreGoodsWidget>();

    public UILabel labelName;
    public UILabel labelTitle;
    public UISprite imgCurrency;
    public UILabel labelCurrency;
    public UILabel labelDiscount;

    private ShopInfo shopInfo;
    private AbstractController parentController;

    /// <summary>
    /// The mark shows discounts below 10 (tenths of the standard price) only.
    /// </summary>
    public void Init(AbstractController parentController, ShopInfo shopInfo)
    {
        this.parentController = parentController;
        this.shopInfo = shopInfo;

        BuyInfo buyInfo = shopInfo.BuyInfo;
        labelName.text = i18n.GetString(shopInfo.NameId);
        labelTitle.text = string.Format(i18n.GetString(shopInfo.TitleId), buyInfo.ItemCount);

        IconButtonWidget.ShowPrice(imgCurrency, labelCurrency, buyInfo);

        int[] discount = ShopInfoModel.GetDiscount(shopInfo);
        if (discount[0] > 0 && discount[0] < 10)
        {
            labelDiscount.text = string.Format(i18n.GetString(15), discount[0]);
            wigetWithMarkList.Add(this);
        }
        else
        {
            labelDiscount.gameObject.SetActive(false);
        }

        UIEventListener.Get(gameObject).onClick = Buy;
    }

    private void Buy(GameObject button)
    {
        BuyInfoModel.Buy(shopInfo.BuyInfo, i18n.GetString(shopInfo.NameId), parentController, new Constant.VoidStringDelegate(BuySuccess), null);
    }

    /// <summary>
    /// Goods paid with diamonds are reported as exchanges; real-money ones are reported by
    /// PayResult.
    /// </summary>
    private void BuySuccess(string msg)
    {
        if (shopInfo.Type.Equals(ShopInfo.TypeEnum.exchange.ToString()))
        {
            UMengConstant.OnEvent(UMengConstant.EVENT_ID_EXCHANGE, string.Format(UMengConstant.VAL_EXCHANGE_SHOP_COIN, Utils.FormatDoubleDigit(shopInfo.Id)));
        }
        else if (shopInfo.Type.Equals(ShopInfo.TypeEnum.carpack.ToString()))
        {
            UMengConstant.OnEvent(UMengConstant.EVENT_ID_EXCHANGE, string.Format(UMengConstant.VAL_EXCHANGE_SHOP_CAR_GROUP, Utils.FormatDoubleDigit(shopInfo.Id)));
        }
        else if (shopInfo.Type.Equals(ShopInfo.TypeEnum.item.ToString()))
        {
            UMengConstant.OnEvent(UMengConstant.EVENT_ID_EXCHANGE, string.Format(UMengConstant.VAL_EXCHANGE_SHOP_TOOL_GROUP, Utils.FormatDoubleDigit(shopInfo.Id)));
        }

        ToastWidget.Toast(msg);
    }

    /// <summary>
    /// Places the offer at index of count along its page, named ItemStoreGoods and its index.
    /// </summary>
    public static ItemStoreGoodsWidget Create4Scroll(AbstractController parentController, GameObject parent, ShopInfo shopInfo, int index, int count)
    {
        GameObject goods = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemStoreGoods"));
        goods.name = "ItemStoreGoods" + index;
        goods.transform.parent = parent.transform;
        goods.transform.localPosition = new Vector3(Utils.GetPositionOfList(index, count, 200), 0, 0);
        goods.transform.localScale = parent.transform.localScale;
        goods.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemStoreGoodsWidget widget = goods.GetComponent<ItemStoreGoodsWidget>();
        widget.Init(parentController, shopInfo);
        return widget;
    }
}
