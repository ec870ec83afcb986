/// <summary>
/// The store's offers, one row per page (ShopInfo.TypeEnum); ShopInfoModel finds a row by the Type
/// of its first offer. Diamond and exchange rows are in ascending amounts, because
/// GetSuitedShopInfo takes the first offer that covers a shortfall. The first offer of a row is the
/// price standard of GetDiscount, and the fourth of the item row is the pack of the three before
/// it. Ids are unique across rows: the first-pay gift reads offer 0, the after-lose offer 15.
/// </summary>
public class ShopInfoData
{
    #region init
    public const int SHOP_DIAMOND_1 = 0;
    public const int SHOP_DIAMOND_2 = 1;
    public const int SHOP_DIAMOND_3 = 2;
    public const int SHOP_DIAMOND_4 = 3;
    public const int SHOP_EXCHANGE_1 = 4;
    public const int SHOP_EXCHANGE_2 = 5;
    public const int SHOP_EXCHANGE_3 = 6;
    public const int SHOP_EXCHANGE_4 = 7;
    public const int SHOP_CARPACK_1 = 8;
    public const int SHOP_CARPACK_2 = 9;
    public const int SHOP_CARPACK_3 = 10;
    public const int SHOP_CARPACK_4 = 11;
    public const int SHOP_N2O = 12;
    public const int SHOP_DASH = 13;
    public const int SHOP_MAGNET = 14;
    public const int SHOP_ITEMPACK = 15;
    #endregion

    /// <summary>
    /// Arguments: id, page, name text id, title text id, buy id.
    /// </summary>
    public static readonly ShopInfo[][] datas = new ShopInfo[][]
    {
        new ShopInfo[]
        {
            new ShopInfo(SHOP_DIAMOND_1, ShopInfo.TypeEnum.diamond.ToString(), 16, 30, BuyInfoData.BUY_DIAMONDPACK_1),
            new ShopInfo(SHOP_DIAMOND_2, ShopInfo.TypeEnum.diamond.ToString(), 17, 31, BuyInfoData.BUY_DIAMONDPACK_2),
            new ShopInfo(SHOP_DIAMOND_3, ShopInfo.TypeEnum.diamond.ToString(), 18, 32, BuyInfoData.BUY_DIAMONDPACK_3),
            new ShopInfo(SHOP_DIAMOND_4, ShopInfo.TypeEnum.diamond.ToString(), 19, 33, BuyInfoData.BUY_DIAMONDPACK_4)
        },
        new ShopInfo[]
        {
            new ShopInfo(SHOP_EXCHANGE_1, ShopInfo.TypeEnum.exchange.ToString(), 20, 34, BuyInfoData.BUY_EXCHANGE_1),
            new ShopInfo(SHOP_EXCHANGE_2, ShopInfo.TypeEnum.exchange.ToString(), 21, 35, BuyInfoData.BUY_EXCHANGE_2),
            new ShopInfo(SHOP_EXCHANGE_3, ShopInfo.TypeEnum.exchange.ToString(), 22, 36, BuyInfoData.BUY_EXCHANGE_3),
            new ShopInfo(SHOP_EXCHANGE_4, ShopInfo.TypeEnum.exchange.ToString(), 23, 37, BuyInfoData.BUY_EXCHANGE_4)
        },
        new ShopInfo[]
        {
            new ShopInfo(SHOP_CARPACK_1, ShopInfo.TypeEnum.carpack.ToString(), 26, 43, BuyInfoData.BUY_CARPACK_1),
            new ShopInfo(SHOP_CARPACK_2, ShopInfo.TypeEnum.carpack.ToString(), 27, 44, BuyInfoData.BUY_CARPACK_2),
            new ShopInfo(SHOP_CARPACK_3, ShopInfo.TypeEnum.carpack.ToString(), 28, 45, BuyInfoData.BUY_CARPACK_3),
            new ShopInfo(SHOP_CARPACK_4, ShopInfo.TypeEnum.carpack.ToString(), 29, 46, BuyInfoData.BUY_CARPACK_4)
        },
        new ShopInfo[]
        {
            new ShopInfo(SHOP_N2O, ShopInfo.TypeEnum.item.ToString(), 8, 39, BuyInfoData.BUY_N2O),
            new ShopInfo(SHOP_DASH, ShopInfo.TypeEnum.item.ToString(), 9, 40, BuyInfoData.BUY_DASH),
            new ShopInfo(SHOP_MAGNET, ShopInfo.TypeEnum.item.ToString(), 10, 41, BuyInfoData.BUY_MAGNET),
            new ShopInfo(SHOP_ITEMPACK, ShopInfo.TypeEnum.item.ToString(), 25, 42, BuyInfoData.BUY_ITEMPACK)
        }
    };
}
