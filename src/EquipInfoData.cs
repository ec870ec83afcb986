using GameData;

/// <summary>
/// The props equipped before a race. Each row's index in datas equals its id constant, so the race
/// HUD and the equipment list index datas directly; the order is the race's prop order.
/// </summary>
public class EquipInfoData
{
    public const int EQUIP_N2O = 0;
    public const int EQUIP_DASH = 1;
    public const int EQUIP_MAGNET = 2;

    /// <summary>
    /// Arguments: id, item type, name text id, description text id, icon, buy id (the store's
    /// single props).
    /// </summary>
    public static readonly EquipInfo[] datas = new EquipInfo[]
    {
        new EquipInfo(EQUIP_N2O   , ItemTypeEnum.n2o.ToString()   , 8 , 314, ItemImgEnum.item_n2o.ToString()   , BuyInfoData.BUY_N2O),
        new EquipInfo(EQUIP_DASH  , ItemTypeEnum.dash.ToString()  , 9 , 315, ItemImgEnum.item_dash.ToString()  , BuyInfoData.BUY_DASH),
        new EquipInfo(EQUIP_MAGNET, ItemTypeEnum.magnet.ToString(), 10, 316, ItemImgEnum.item_magnet.ToString(), BuyInfoData.BUY_MAGNET)
    };
}
