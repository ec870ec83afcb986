/*
 * Shows one gift pack and its items, laid out by the pack's type string. Init picks one of three
 * layouts: superpack and richpack get a two-column grid, speacilpack gets a row of separately
 * buyable gifts, and every other type gets a centred row with a sign between items.
 * ItemGiftWidget.Create instantiates each item, positions it by type and hands it its delegate.
 * For the testcar type InitLabelDesc works out the seconds left from
 * GameSettings.TestDriveGiftTime and the clock, and CountDownGiftTime then refreshes the
 * description each second. Utils supplies the time text and the row positions both classes use.
 */
using fastJSON;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GiftView : AbstractView {

    private GameObject itemAssistant;
    private GiftInfo giftInfo;
    /// <summary>
    /// When set, its non-empty Title replaces the pack's title. Its non-empty Desc replaces the
    /// pack's description, but only for types that InitLabelDesc does not format itself.
    /// </summary>
    private GiftInfo giftInfo2Replace;

    private DialogCommonController dialog4TestCar;

    public UISprite background;
    public UILabel labelName;
    public ImageButtonWidget btnService;
    public ImageButtonWidget btnClose;

    public UILabel labelTitle;

    public GameObject panItem;

    public UISprite imgSuperItem;

    public UILabel labelDesc;


    public GameObject panCurrency;
    public UISprite imgCurrencyTotal;
    public UILabel labelCurrencyTotal;
    public GameObject imgDeleteLine;
    public UISprite imgCurrency;
    public UILabel labelCurrency;

    public LabelButtonWidget btnGet;

    public UIAtlas atlas;

    public SwitchScaleWidget[] switchScaleArray;

    public UIEventListener.VoidDelegate delGet;

    public Constant.VoidObjDelegate delGetSpecial;

    public UIEventListener.VoidDelegate delService;

    public UIEventListener.VoidDelegate delCancel;

    /// <summary>
    /// Sprite placed between items in the plain row layout.
    /// </summary>
    private string IMG_AND = "img_and";

    //  描述位置
    private static readonly Vector3 POS_LABEL_DESC_NORMAL = new Vector3(0, -41, 0);
    private static readonly Vector3 POS_LABEL_DESC_SUPER = new Vector3(-90, -100, 0);

    private static readonly Vector3 POS_PAN_CURRENCY_NORMAL = new Vector3(0, -70, 0);
    private static readonly Vector3 POS_PAN_CURRENCY_SUPER = new Vector3(-30, -140, 0);

    private static readonly Vector3 POS_PNN_BTN_GET_NORMAL = new Vector3(0, -130, 0);
    private static readonly Vector3 POS_PNN_BTN_GET_SUPER = new Vector3(180, -130, 0);


    /// <summary>
    /// Seconds left on the testcar countdown. InitLabelDesc recomputes it and CountDownGiftTime
    /// decrements it.
    /// </summary>
    private int giftCountDownTime = 7200;

    void Awake() {
        btnClose.SetBGImg("btn_dialogClose");
    }

    /// <summary>
    /// The delegates are read once here, so they must be assigned before Start runs; a field
    /// assigned after that is not picked up by the buttons.
    /// </summary>
    void Start() {
        btnGet.SetDelegate(delGet);
        btnService.SetDelegate(delService);
        btnClose.SetDelegate(delCancel);
    }

    public GameObject ItemAssistant {
        get {
            return itemAssistant;
        }
        set {
            itemAssistant = value;
        }
    }

    /// <summary>
    /// Remaining time as hours:minutes:seconds, e.g. 5400 gives "1:30:00".
    /// </summary>
    public string GiftCountDownTime {
        get {
            return Utils.ConvertTime2String4HMS(giftCountDownTime, "{0}:{1}:{2}");
        }
    }

    public DialogCommonController Dialog4TestCar {
        set {
            dialog4TestCar = value;
        }
    }

    /// <summary>
    /// On resume the countdown is recomputed from the clock. Repeating invokes do not cover the
    /// time spent in the background, so the value would otherwise lag.
    /// </summary>
    void OnApplicationPause(bool isPause) {
        if (isPause) {

        } else {
            InitLabelDesc();
        }
    }

    /// <summary>
    /// Order matters: the layout is chosen first, then the description is written, then the price
    /// panel is filled or destroyed, and the item widgets are created last.
    /// </summary>
    public void Init(GiftInfo info, GiftInfo info2Replace, Vector3? posInit) {
        giftInfo = info;
        giftInfo2Replace = info2Replace;
        labelName.text = info.Name;
        // The replacement title is used only when it exists and is not empty; otherwise the pack's
        // own title is shown.
        labelTitle.text = (null == info2Replace || string.IsNullOrEmpty(info2Replace.Title)) ? info.Title : info2Replace.Title;

        if (info.Type.Equals(GiftInfo.TypeEnum.superpack.ToString()) || info.Type.Equals(GiftInfo.TypeEnum.richpack.ToString())) {
            labelDesc.transform.localPosition = POS_LABEL_DESC_SUPER;
            panCurrency.transform.localPosition = POS_PAN_CURRENCY_SUPER;
            btnGet.SetPos(POS_PNN_BTN_GET_SUPER);
        } else if (info.Type.Equals(GiftInfo.TypeEnum.speacilpack.ToString())) {
            // A special pack gets a red background and neither a price panel nor a get button.
            // Each of its items carries its own buy button instead.
            background.color = new Color(1f, 0, 0);
            labelDesc.transform.localPosition = POS_LABEL_DESC_NORMAL;
            Destroy(panCurrency);
            btnGet.Hide();
        } else {
            labelDesc.transform.localPosition = POS_LABEL_DESC_NORMAL;
            panCurrency.transform.localPosition = POS_PAN_CURRENCY_NORMAL;
            btnGet.SetPos(POS_PNN_BTN_GET_NORMAL);
        }

        InitLabelDesc();

        foreach (SwitchScaleWidget widget in switchScaleArray) {
            widget.PosInit = posInit;
        }

        // Without buy info or with a currency of zero or less, the price panel is removed.
        if (info.BuyInfo == null || info.BuyInfo.Currency <= 0) {
            Destroy(panCurrency);
        } else {

            labelCurrencyTotal.text = info.TotalValueOfDiamond.ToString();
            labelCurrency.text = info.BuyInfo.Currency.ToString();
            string currencyType = info.BuyInfo.TypeCurrency;
            if (currencyType.Equals(GameData.CurrencyTypeEnum.DIA.ToString())) {
                imgCurrencyTotal.spriteName = GameData.ItemImgEnum.item_diamond.ToString();
                imgCurrency.spriteName = GameData.ItemImgEnum.item_diamond.ToString();
            } else if (currencyType.Equals(GameData.CurrencyTypeEnum.COI.ToString())) {
                imgCurrencyTotal.spriteName = GameData.ItemImgEnum.item_coin.ToString();
                imgCurrency.spriteName = GameData.ItemImgEnum.item_coin.ToString();
            } else if (currencyType.Equals(GameData.CurrencyTypeEnum.RMB.ToString())) {
                // For real-money prices the currency icons are removed and both texts are prefixed
                // with string 565. The total shown is TotalValueOfDiamond divided by 10.
                Destroy(imgCurrencyTotal);
                Destroy(imgCurrency);
                labelCurrencyTotal.text = string.Empty;
                labelCurrencyTotal.pivot = UIWidget.Pivot.Center;
                labelCurrencyTotal.text = i18n.GetString(565) + info.TotalValueOfDiamond / 10;
                labelCurrency.text = i18n.GetString(565) + labelCurrency.text;
            }
            panCurrency.SetActive(true);
        }
        btnGet.SetLabel(GiftInfoModel.GetLabelText(info));

        // For superpack and richpack, ItemList[0] is skipped and the remaining items fill the
        // grid. With 5 items, indices 0 to 3 are created from ItemList[1] to ItemList[4].
        if (info.Type.Equals(GiftInfo.TypeEnum.superpack.ToString()) || info.Type.Equals(GiftInfo.TypeEnum.richpack.ToString())) {
            imgSuperItem.gameObject.SetActive(true);
            if (info.Type.Equals(GiftInfo.TypeEnum.richpack.ToString())) {
                imgSuperItem.spriteName = "img_more_diamond";
            }
            for (int i = 0; i < info.ItemList.Count - 1; i++) {
                ItemGiftWidget.Create(panItem, i, info.ItemList.Count, info.ItemList[i + 1], info.Type);
            }
        } else if (info.Type.Equals(GiftInfo.TypeEnum.speacilpack.ToString())) {
            // Creates one widget for every gift of this type from the model. Each shows that
            // gift's first item and carries that gift and delGetSpecial, so a buy click reports
            // the gift it belongs to.
            List<GiftInfo> giftInfoList = GiftInfoModel.GetGiftInfoByType(info.Type);
            for (int i = 0; i < giftInfoList.Count; i++) {
                ItemGiftWidget.Create(panItem, i, giftInfoList.Count, giftInfoList[i].ItemList[0], info.Type, giftInfoList[i], this.delGetSpecial);
            }
        } else {
            Destroy(imgSuperItem.gameObject);
            for (int i = 0; i < info.ItemList.Count; i++) {
                ItemGiftWidget.Create(panItem, i, info.ItemList.Count, info.ItemList[i], info.Type);
            }

            // For n items, n-1 signs sit in a row of n-1 with the same spacing, which puts each
            // sign midway between two items. With 3 items at -180, 0 and 180, the signs land at
            // -90 and 90.
            for (int i = 0; i < info.ItemList.Count - 1; i++) {
                UISprite andSprite = NGUITools.AddSprite(panItem, atlas, IMG_AND);
                andSprite.transform.localPosition = new Vector3(Utils.GetPositionOfList(i, info.ItemList.Count - 1, 180), 0, 0);
                andSprite.depth = 58;
                andSprite.height = 40;
                andSprite.width = 40;
            }
        }
    }

    /// <summary>
    /// The pack's Desc is used as a format string whose placeholders depend on the type.
    /// </summary>
    private void InitLabelDesc() {
        if (giftInfo.Type.Equals(GiftInfo.TypeEnum.testcar.ToString())) {
            // 限时试驾时间控制
            double saveTime = Convert.ToDouble(GameSettings.TestDriveGiftTime);
            double nowTime = Convert.ToDouble(new System.TimeSpan(System.DateTime.Now.Ticks).TotalSeconds);
            giftCountDownTime = 7200 - (int)(nowTime - saveTime);
            if (giftCountDownTime <= 0) {
                giftCountDownTime = 0;
            } else {
                // The guard matters because this also runs on every resume; a second repeating
                // schedule would make the countdown drop two seconds per second.
                if (!this.IsInvoking("CountDownGiftTime")) {
                    this.InvokeRepeating("CountDownGiftTime", 0, 1);
                }
            }

            string time2Display = Utils.ConvertTime2String4HMS(giftCountDownTime, "{0}:{1}:{2}");
            labelDesc.text = string.Format(giftInfo.Desc, time2Display);

            if (null != dialog4TestCar) {
                dialog4TestCar.InitContent(string.Format(i18n.GetString(531), time2Display));
            }
        } else if (giftInfo.Type.Equals(GiftInfo.TypeEnum.firstpay.ToString())) {
            // For firstpay the placeholder is filled with the item count of shop entry 0.
            ShopInfo shopInfo = ShopInfoModel.GetShopInfo(0);
            labelDesc.text = string.Format(giftInfo.Desc, shopInfo.BuyInfo.ItemCount);
        } else if (giftInfo.Type.Equals(GiftInfo.TypeEnum.superpack.ToString())) {
            labelDesc.text = string.Format(giftInfo.Desc, giftInfo.TotalValueOfDiamond, giftInfo.BuyInfo.Currency);
        } else if (giftInfo.Type.Equals(GiftInfo.TypeEnum.richpack.ToString())) {
            // For richpack the total is divided by 10, the same scaling the real-money price text
            // uses; for superpack it is shown unscaled.
            labelDesc.text = string.Format(giftInfo.Desc, giftInfo.TotalValueOfDiamond / 10, giftInfo.BuyInfo.Currency);
        } else if (null != giftInfo2Replace) {
            if (string.IsNullOrEmpty(giftInfo2Replace.Desc)) {
                labelDesc.text = giftInfo.Desc;
            } else {
                labelDesc.text = giftInfo2Replace.Desc;
            }
        } else {
            labelDesc.text = giftInfo.Desc;
        }
    }

    /// <summary>
    /// Runs once a second and rewrites the description and the test-car dialog with the current
    /// remaining time.
    /// </summary>
    protected void CountDownGiftTime() {
        string time2Display = Utils.ConvertTime2String4HMS(giftCountDownTime, "{0}:{1}:{2}");
        labelDesc.text = string.Format(giftInfo.Desc, time2Display);
        if (null != dialog4TestCar) {
            dialog4TestCar.InitContent(string.Format(i18n.GetString(531), time2Display));
        }

        // Decrementing after the display means the first tick shows the full remaining time. At
        // zero it stops counting and keeps showing zero, but stays scheduled.
        if (giftCountDownTime <= 0) {
            return;
        }
        giftCountDownTime--;
    }

    public void DisableBtnGet() {
        btnGet.Disabled();
    }

    /// <summary>
    /// Plays the out animations and fades the view from 1 to 0 alpha over 0.2 seconds; the object
    /// itself is not destroyed here.
    /// </summary>
    public void MoveOut() {
        foreach (SwitchScaleWidget widget in switchScaleArray) {
            widget.Out();
        }

        if (null != itemAssistant) {
            itemAssistant.GetComponent<SwitchWidget>().Out();
        }

        TweenAlpha tween = gameObject.AddComponent<TweenAlpha>();
        tween.from = 1f;
        tween.to = 0f;
        tween.duration = 0.2f;
        tween.method = UITweener.Method.EaseOut;
    }
}

/// <summary>
/// One item tile in a gift view: its icon and name text and, for special packs, a buy button.
/// </summary>
public class ItemGiftWidget : AbstractWidget {

    private GiftInfo giftInfo;

    private Constant.VoidObjDelegate delGet;

    public UIWidget background;
    public UISprite imgItem;
    public UILabel labelItemName;
    public IconButtonWidget btnBuy;

    public override void Start() {
        base.Start();
    }

    /// <summary>
    /// The sprite and label come from the item type; for most types the label is the item's name
    /// string, a space, string 563 and the count. An unknown type leaves both empty.
    /// </summary>
    public void Init(GiftItemInfo info, string giftType, GiftInfo giftInfo, Constant.VoidObjDelegate delGet) {
        this.giftInfo = giftInfo;
        this.delGet = delGet;
        if (!giftType.Equals(GiftInfo.TypeEnum.superpack.ToString()) && !giftType.Equals(GiftInfo.TypeEnum.richpack.ToString())) {
            ParticleConstant.ShowEffectPropBG03(this.gameObject, this.transform.parent, imgItem.gameObject, background);
        }

        string itemType = info.Type;
        int itemCount = info.Count;

        string itemSprite = string.Empty;
        string itemLabel = string.Empty;

        if (itemType.Equals(GameData.ItemTypeEnum.coin.ToString())) {
            itemSprite = GameData.ItemImgEnum.item_coin.ToString();
            itemLabel = i18n.GetString(5) + " " + i18n.GetString(563) + itemCount;
        } else if (itemType.Equals(GameData.ItemTypeEnum.diamond.ToString())) {
            itemSprite = GameData.ItemImgEnum.item_diamond.ToString();
            itemLabel = i18n.GetString(6) + " " + i18n.GetString(563) + itemCount;
        } else if (itemType.Equals(GameData.ItemTypeEnum.gas.ToString())) {
            itemSprite = GameData.ItemImgEnum.item_gas.ToString();
            itemLabel = i18n.GetString(7) + " " + i18n.GetString(563) + itemCount;
        } else if (itemType.Equals(GameData.ItemTypeEnum.n2o.ToString())) {
            itemSprite = GameData.ItemImgEnum.item_n2o.ToString();
            itemLabel = i18n.GetString(8) + " " + i18n.GetString(563) + itemCount;
        } else if (itemType.Equals(GameData.ItemTypeEnum.dash.ToString())) {
            itemSprite = GameData.ItemImgEnum.item_dash.ToString();
            itemLabel = i18n.GetString(9) + " " + i18n.GetString(563) + itemCount;
        } else if (itemType.Equals(GameData.ItemTypeEnum.magnet.ToString())) {
            itemSprite = GameData.ItemImgEnum.item_magnet.ToString();
            itemLabel = i18n.GetString(10) + " " + i18n.GetString(563) + itemCount;
        } else if (itemType.Equals(GameData.ItemTypeEnum.car.ToString())) {
            // For car items Count is used as the item id in the car lookup; when no car matches,
            // the sprite and label stay empty.
            List<CarInfo> carsShow = CarInfoModel.GetCarInfoListByItemId(itemCount);
            CarInfo carInfo = carsShow.Count > 0 ? carsShow[0] : null;
            if (carInfo != null) {
                itemLabel = i18n.GetString(carInfo.NameId);
                itemSprite = GameData.ItemImgEnum.item_CAR_.ToString() + carInfo.Alias;
            }
        } else if (itemType.Equals(GameData.ItemTypeEnum.chapter.ToString())) {
            itemSprite = GameData.ItemImgEnum.item_chapter.ToString();
            itemLabel = i18n.GetString(192);
        }

        // Special packs drop the space and string 563 from the label, leaving the name followed
        // directly by the count. They then append string 563, the number 10 and string 567 in a
        // yellow NGUI colour tag, and wire the buy button to GetGift.
        if (giftType.Equals(GiftInfo.TypeEnum.speacilpack.ToString())) {
            itemLabel = itemLabel.Replace(" " + i18n.GetString(563), string.Empty);
            itemLabel += "[ffff00]" + i18n.GetString(563) + 10 + i18n.GetString(567) + "[-]";
            btnBuy.Show();
            btnBuy.ShowCurrencyContent(giftInfo.BuyInfo);
            btnBuy.SetDelegate(GetGift);
        }

        imgItem.spriteName = itemSprite;
        labelItemName.text = itemLabel;
    }

    /// <summary>
    /// Passes the gift this tile was created with, which is null for tiles outside special packs.
    /// </summary>
    public void GetGift(GameObject button) {
        if (null != delGet) {
            delGet(giftInfo);
        }
    }

    /// <summary>
    /// Grid packs place index i at column i % 2 and row i / 2 and scale the tile to 0.75 of the
    /// parent's scale; index 3 lands at (220, -70). The other types sit in a row centred on 0 with
    /// 180 spacing, and special packs are lowered by 18.
    /// </summary>
    public static void Create(GameObject parent, int index, int count, GiftItemInfo info, string giftType, GiftInfo giftInfo = null, Constant.VoidObjDelegate delGet = null) {
        GameObject giftItem = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemGift"));
        giftItem.transform.parent = parent.transform;
        if (giftType.Equals(GiftInfo.TypeEnum.superpack.ToString()) || giftType.Equals(GiftInfo.TypeEnum.richpack.ToString())) {
            int x = 130 + 90 * (index % 2);
            int y = 20 - 90 * (index / 2);
            giftItem.transform.localPosition = new Vector3(x, y, 0);
            giftItem.transform.localScale = Vector3.Scale(parent.transform.localScale, new Vector3(0.75f, 0.75f, 0.75f));
        } else if (giftType.Equals(GiftInfo.TypeEnum.speacilpack.ToString())) {
            giftItem.transform.localPosition = new Vector3(Utils.GetPositionOfList(index, count, 180), -18, 0);
            giftItem.transform.localScale = parent.transform.localScale;
        } else {
            giftItem.transform.localPosition = new Vector3(Utils.GetPositionOfList(index, count, 180), 0, 0);
            giftItem.transform.localScale = parent.transform.localScale;
        }
        giftItem.transform.localEulerAngles = parent.transform.localEulerAngles;
        giftItem.GetComponent<ItemGiftWidget>().Init(info, giftType, giftInfo, delGet);
    }

}

/// <summary>
/// Formatting of times, numbers and label texts, and positions in a centred row.
/// </summary>
public static class Utils
{
    /// <summary>
    /// A race time in seconds as minutes, seconds and hundredths: 83.5 gives "01:23.50".
    /// </summary>
    public static string ConvertTime2String(float time)
    {
        // Rounding to hundredths before splitting avoids a 60 in the seconds field: 59.999 becomes
        // 6000 hundredths, which gives "01:00.00".
        int hundredths = Mathf.RoundToInt(time * 100);
        int minutes = hundredths / 6000;
        int seconds = hundredths / 100 % 60;
        return string.Format("{0:D2}:{1:D2}.{2:D2}", minutes, seconds, hundredths % 100);
    }

    /// <summary>
    /// Seconds as hours, minutes and seconds filled into format: 5400 gives "1:30:00".
    /// </summary>
    public static string ConvertTime2String4HMS(int time, string format = "{0}:{1}:{2}")
    {
        // Hours are not padded and are not wrapped at 24, while minutes and seconds always get two
        // digits: 3725 gives "1:02:05".
        return string.Format(format, time / 3600, FormatDoubleDigit(time % 3600 / 60), FormatDoubleDigit(time % 60));
    }

    public static string FormatDigit(int digit, string format)
    {
        return string.Format(format, digit);
    }

    /// <summary>
    /// At least two digits: 5 gives "05".
    /// </summary>
    public static string FormatDoubleDigit(int digit)
    {
        return FormatDigit(digit, "{0:D2}");
    }

    /// <summary>
    /// X of item index in a row of count items, space apart and centred on 0: in a row of 3 spaced
    /// 180 the items sit at -180, 0 and 180.
    /// </summary>
    public static float GetPositionOfList(int index, int count, float space)
    {
        // Dividing by 2f keeps even counts centred between two slots: two items spaced 180 sit at
        // -90 and 90.
        return (index - (count - 1) / 2f) * space;
    }

    /// <summary>
    /// Removes NGUI colour tags ("[ff0000]" and "[-]"), so the label's own colour shows.
    /// </summary>
    public static string TrimColorTag(string text)
    {
        // Only tags of exactly six hex digits or a single dash are matched, so "[ff0000]Hot[-]"
        // gives "Hot", while other bracketed text such as "[b]" stays.
        return System.Text.RegularExpressions.Regex.Replace(text, @"\[([0-9a-fA-F]{6}|-)\]", string.Empty);
    }
}
