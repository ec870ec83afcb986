using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One treasure chest after a win. Slots 0 to 2 are the normal chests, one for each medal won; slot
/// 3 is the special chest, bought with diamonds. A tap opens the chest: the price is paid (normal
/// chests are free), the treasure's items are added and shown under it, and delOpened runs.
/// </summary>
public class ItemResultAwardTreasureWidget : AbstractWidget
{
    private const int INDEX_SPECIAL = 3;

    private const string IMG_NORMAL = "img_treasure_normal";
    private const string IMG_NORMAL_OPENED = "img_treasure_normal_opened";
    private const string IMG_NORMAL_LOCKED = "img_treasure_normal_locked";
    private const string IMG_SPECIAL = "img_treasure_special";
    private const string IMG_SPECIAL_OPENED = "img_treasure_special_opened";

    public UISprite imgTreasure;
    public UISprite imgGet;
    public UILabel labelItemGet;
    public UILabel labelCondition;
    public UILabel labelPrice;

    private ResultAfterWinController controller;
    private int index;
    private TreasureInfo info;
    private Constant.VoidVoidDelegate delOpened;

    /// <summary>
    /// opened tells that the chest may be opened; a normal chest that may not shows which medal it
    /// needs.
    /// </summary>
    public void Init(ResultAfterWinController controller, int index, bool opened, TreasureInfo info, Constant.VoidVoidDelegate delOpened)
    {
        this.controller = controller;
        this.index = index;
        this.info = info;
        this.delOpened = delOpened;

        imgGet.gameObject.SetActive(false);
        labelItemGet.gameObject.SetActive(false);

        if (INDEX_SPECIAL == index)
        {
            imgTreasure.spriteName = IMG_SPECIAL;
        }
        else if (opened)
        {
            imgTreasure.spriteName = IMG_NORMAL;
        }
        else
        {
            imgTreasure.spriteName = IMG_NORMAL_LOCKED;
        }

        if (opened)
        {
            labelCondition.gameObject.SetActive(false);
            SetDelegate(Open);
        }
        else
        {
            labelCondition.text = string.Format(i18n.GetString(351), index + 1);
            labelCondition.gameObject.SetActive(true);
        }

        // Only a chest with a price (the special one) shows it.
        BuyInfo buyInfo = null != info ? BuyInfoModel.GetInfo(info.BuyId) : null;
        if (null != buyInfo)
        {
            labelPrice.text = ((int)buyInfo.Currency).ToString();
            labelPrice.gameObject.SetActive(true);
        }
        else
        {
            labelPrice.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// A chest without a price opens at once; the special one once its diamonds are paid.
    /// </summary>
    private void Open(GameObject button)
    {
        BuyInfoModel.Buy(info.BuyId, null, controller, OpenSuccess, null);
    }

    private void OpenSuccess(string msg)
    {
        // An opened chest takes no more taps, not even through Enabled or a guide's DelClick.
        SetDelegate(null);

        labelItemGet.text = BuyInfoModel.GetItem(info.Type, info.Count);
        labelItemGet.gameObject.SetActive(true);
        imgGet.spriteName = GetItemImg(info);
        imgGet.gameObject.SetActive(true);
        labelPrice.gameObject.SetActive(false);
        imgTreasure.spriteName = INDEX_SPECIAL == index ? IMG_SPECIAL_OPENED : IMG_NORMAL_OPENED;

        if (null != delOpened)
        {
            delOpened();
        }
    }

    private static string GetItemImg(TreasureInfo info)
    {
        if (info.Type.Equals(GameData.ItemTypeEnum.car.ToString()))
        {
            // For a car the count holds the car's item id.
            List<CarInfo> cars = CarInfoModel.GetCarInfoListByItemId(info.Count);
            return cars.Count > 0 ? GameData.ItemImgEnum.item_CAR_.ToString() + cars[0].Alias : string.Empty;
        }
        return "item_" + info.Type;
    }

    /// <summary>
    /// The three normal chests sit in a row on the left, 160 units apart; the special one at the
    /// right end.
    /// </summary>
    public static ItemResultAwardTreasureWidget Create(ResultAfterWinController controller, GameObject parent, int index, bool opened, TreasureInfo info, LevelInfo levelInfo, Constant.VoidVoidDelegate delOpened)
    {
        GameObject item = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemResultAwardTreasure"));
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(Utils.GetPositionOfList(index, INDEX_SPECIAL + 1, 160), 0, 0);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemResultAwardTreasureWidget widget = item.GetComponent<ItemResultAwardTreasureWidget>();
        widget.Init(controller, index, opened, info, delOpened);
        return widget;
    }
}
