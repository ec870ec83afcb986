using UnityEngine;

/// <summary>
/// One prop of the equipment panel: its icon, name and description, how many the player has, and
/// the purchase that refills it.
/// </summary>
public class ItemEquipmentWidget : AbstractWidget
{
    private const float SPACE_ITEM_X = 220f;

    private AbstractController parentController;
    private EquipInfo equipInfo;

    public UISprite imgItem;
    public UILabel labelName;
    public UILabel labelDesc;
    public UILabel labelCount;
    public UISprite imgCost;
    public UILabel labelCost;
    public LabelButtonWidget btnBuy;

    public void UpdateInfo()
    {
        labelCount.text = i18n.GetString(563) + equipInfo.Count;
    }

    private void BuyEquip(GameObject button)
    {
        BuyInfoModel.Buy(equipInfo.BuyId, i18n.GetString(equipInfo.NameId), parentController, BuyEquipSuccess, null);
    }

    /// <summary>
    /// The purchase has already added the props.
    /// </summary>
    private void BuyEquipSuccess(string msg)
    {
        ToastWidget.Toast(msg);
        UpdateInfo();
    }

    /// <summary>
    /// index is the prop's place in EquipInfoData.datas.
    /// </summary>
    public void Init(AbstractController parentController, int index)
    {
        this.parentController = parentController;
        equipInfo = EquipInfoData.datas[index];

        imgItem.spriteName = equipInfo.Img;
        labelName.text = i18n.GetString(equipInfo.NameId);
        labelDesc.text = i18n.GetString(equipInfo.DescId);

        BuyInfo buyInfo = BuyInfoModel.GetInfo(equipInfo.BuyId);
        imgCost.spriteName = buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.DIA.ToString()) ? GameData.ItemImgEnum.item_diamond.ToString() : GameData.ItemImgEnum.item_coin.ToString();
        labelCost.text = ((int)buyInfo.Currency).ToString();
        btnBuy.SetLabel(522);
        btnBuy.SetDelegate(BuyEquip);

        UpdateInfo();
    }

    /// <summary>
    /// The count props stand side by side, centred: with 3, index 0 is at x = -220.
    /// </summary>
    public static ItemEquipmentWidget Create(AbstractController parentController, GameObject parent, int index, int count)
    {
        GameObject item = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemEquipment"));
        item.name = "itemEquipment" + index;
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(SPACE_ITEM_X * (index - (count - 1) / 2f), 0f, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemEquipmentWidget widget = item.GetComponent<ItemEquipmentWidget>();
        widget.Init(parentController, index);

        return widget;
    }
}
