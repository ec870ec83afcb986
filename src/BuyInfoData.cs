/*
 * Holds the game's fixed price list as BuyInfo records: one constant id per purchase and a static
 * array in the same order. A caller takes an id, reads the record at that position, and gets what
 * it gives (item type and amount, car bits, level or gift id) and what it costs (coins, diamonds
 * or real money). The ids run from 0 to 112 with no gap, and the array has one record for each.
 * New purchases must therefore be appended with the next free number. Inserting one in the middle
 * would shift every later record away from its id.
 */
using GameData;

/// <summary>
/// Static purchase table. Each element's position must equal its BUY_* id, because BuyInfoModel
/// indexes datas by id. Ids are fixed by their users: PaymentSettings (real-money ids and pay
/// points), GiftInfoData, ChapterInfoData, UpgradeInfoData, PaintInfoData, AssistantInfoModel,
/// TreasureInfoData, ShopInfoData and the car and equipment tables.
/// </summary>
public class BuyInfoData
{
    #region init
    /// <summary>
    /// Chapter unlocks: each record's Item is its id plus one, so BUY_CHAPTER_2 (0) unlocks chapter
    /// index 1 and BUY_CHAPTER_5 (3) unlocks index 4. Prices rise by 20 diamonds per chapter, from
    /// 40 to 100, and all four share confirm text 532.
    /// </summary>
    public const int BUY_CHAPTER_2 = 0;
    public const int BUY_CHAPTER_3 = 1;
    public const int BUY_CHAPTER_4 = 2;
    public const int BUY_CHAPTER_5 = 3;

    /// <summary>
    /// Single cars. Each Item has exactly one bit set, so BuyInfo.ItemCount counts one car.
    /// Wrangler is bit 1 and costs 0 diamonds. Agera is bit 2048 and costs 500.
    /// </summary>
    public const int BUY_CAR_WRANGLER = 4;
    public const int BUY_CAR_AE86 = 5;
    public const int BUY_CAR_CAMARO = 6;
    public const int BUY_CAR_X6 = 7;
    public const int BUY_CAR_911 = 8;
    public const int BUY_CAR_F458 = 9;
    public const int BUY_CAR_LP570 = 10;
    /// <summary>
    /// HX sits at bit 128 in id order but costs 80 diamonds, less than the 120 of its neighbours X6
    /// and 911. Price does not follow id order.
    /// </summary>
    public const int BUY_CAR_HX = 11;
    public const int BUY_CAR_MUSTANG = 12;
    public const int BUY_CAR_VENENO = 13;
    public const int BUY_CAR_VEYRON = 14;
    public const int BUY_CAR_AGERA = 15;

    /// <summary>
    /// Props come ten at a time. Their item types are among those BuyInfo.ItemCount reports by
    /// amount, so the count for N2O, dash or magnet is 10. Diamond prices are 12, 16 and 12.
    /// </summary>
    public const int BUY_N2O = 16;
    public const int BUY_DASH = 17;
    public const int BUY_MAGNET = 18;
    /// <summary>
    /// The item pack is a gift-type record whose Item is GiftInfoData.GIFT_ITEMPACK. ItemCount
    /// therefore returns 1 for it, not the number of props inside the gift.
    /// </summary>
    public const int BUY_ITEMPACK = 19;
    /// <summary>
    /// Gas is priced at one diamond per unit: 10 gas for 10 diamonds.
    /// </summary>
    public const int BUY_GASPACK = 20;

    /// <summary>
    /// The first real-money diamond packs. At the base rate of 10 diamonds per RMB, the 2 RMB pack
    /// gives exactly the base 20. The 6, 10 and 30 RMB packs give 66, 125 and 428 instead of 60,
    /// 100 and 300, a growing bonus.
    /// </summary>
    public const int BUY_DIAMONDPACK_1 = 21;
    public const int BUY_DIAMONDPACK_2 = 22;
    public const int BUY_DIAMONDPACK_3 = 23;
    /// <summary>
    /// The largest diamond pack: 30 RMB buys 428 diamonds against a base of 300, about 43 percent
    /// extra.
    /// </summary>
    public const int BUY_DIAMONDPACK_4 = 24;

    /// <summary>
    /// Real-money coin packs use the same amounts as the diamond packs scaled by 1000: 20000,
    /// 66000, 125000 and 428000 coins for 2, 6, 10 and 30 RMB. That matches the base rate of 10000
    /// coins per RMB, with the same bonus.
    /// </summary>
    public const int BUY_COINPACK_1 = 25;
    public const int BUY_COINPACK_2 = 26;
    public const int BUY_COINPACK_3 = 27;
    public const int BUY_COINPACK_4 = 28;

    /// <summary>
    /// Car packs store two car bits in one Item, so ItemCount counts the set bits and returns 2.
    /// For example, 136 = 8 + 128 is X6 (120) plus HX (80), 200 diamonds in total. Eight tenths of
    /// that gives the pack's 160.
    /// </summary>
    public const int BUY_CARPACK_1 = 29;
    /// <summary>
    /// 260 = 256 + 4 is Mustang (240) plus Camaro (60), 300 diamonds in total. Eight tenths gives
    /// 240.
    /// </summary>
    public const int BUY_CARPACK_2 = 30;
    /// <summary>
    /// 96 = 64 + 32 is LP570 (200) plus F458 (160), 360 diamonds in total. Eight tenths gives 288.
    /// </summary>
    public const int BUY_CARPACK_3 = 31;
    /// <summary>
    /// 2560 = 2048 + 512 is Agera (500) plus Veneno (260), 760 diamonds in total. Eight tenths
    /// gives 608.
    /// </summary>
    public const int BUY_CARPACK_4 = 32;

    /// <summary>
    /// These eight ids repeat the diamond and coin packs with the same amounts, prices, confirm
    /// texts and analytics names. A purchase through either id therefore reports the same Name, and
    /// the analytics cannot tell the two apart.
    /// </summary>
    public const int BUY_DIAMONDPACK_1_2 = 33;
    public const int BUY_DIAMONDPACK_2_2 = 34;
    public const int BUY_DIAMONDPACK_3_2 = 35;
    public const int BUY_DIAMONDPACK_4_2 = 36;
    /// <summary>
    /// The coin copies match BUY_COINPACK_1 to BUY_COINPACK_4 field for field, id aside. A price or
    /// amount changed on one of the pair has to be changed on the other to keep them equal.
    /// </summary>
    public const int BUY_COINPACK_1_2 = 37;
    public const int BUY_COINPACK_2_2 = 38;
    public const int BUY_COINPACK_3_2 = 39;
    public const int BUY_COINPACK_4_2 = 40;

    /// <summary>
    /// Gift packs are paid in diamonds. Their records pass null as the confirm text, which BuyInfo
    /// turns into -1. Each Item is a GiftInfoData id, so ItemCount is 1 whatever the gift holds.
    /// </summary>
    public const int BUY_GIFT_BEGINNER = 41;
    public const int BUY_GIFT_ADVANCED = 42;
    public const int BUY_GIFT_N2O = 43;
    public const int BUY_GIFT_DASH = 44;
    public const int BUY_GIFT_MAGNET = 45;
    public const int BUY_GIFT_DRIFT = 46;
    public const int BUY_GIFT_DRIFT2 = 47;
    /// <summary>
    /// The test-car gifts follow the car order from AE86 to Agera, with diamond prices from 35 to
    /// 300.
    /// </summary>
    public const int BUY_GIFT_TESTCAR_AE86 = 48;
    public const int BUY_GIFT_TESTCAR_CAMARO = 49;
    public const int BUY_GIFT_TESTCAR_X6 = 50;
    public const int BUY_GIFT_TESTCAR_911 = 51;
    public const int BUY_GIFT_TESTCAR_F458 = 52;
    public const int BUY_GIFT_TESTCAR_LP570 = 53;
    public const int BUY_GIFT_TESTCAR_HX = 54;
    public const int BUY_GIFT_TESTCAR_MUSTANG = 55;
    public const int BUY_GIFT_TESTCAR_VENENO = 56;
    public const int BUY_GIFT_TESTCAR_VEYRON = 57;
    public const int BUY_GIFT_TESTCAR_AGERA = 58;
    /// <summary>
    /// The super pack (200 diamonds) and unlock pack (30 diamonds) close the diamond-priced gifts.
    /// The next ids switch to real money.
    /// </summary>
    public const int BUY_GIFT_SUPERPACK = 59;
    public const int BUY_GIFT_UNLOCKPACK = 60;

    /// <summary>
    /// The three special packs each cost 0.1 RMB. This is the only fractional price in the table,
    /// which is why BuyInfo keeps Currency as a float.
    /// </summary>
    public const int BUY_GIFT_SPECIALPACK1 = 61;
    public const int BUY_GIFT_SPECIALPACK2 = 62;
    public const int BUY_GIFT_SPECIALPACK3 = 63;
    /// <summary>
    /// The rich pack costs 30 RMB, the same as the largest diamond and coin packs.
    /// </summary>
    public const int BUY_GIFT_RICHPACK = 64;

    /// <summary>
    /// Normal upgrades: the id equals the target level plus 63, so BUY_UPGRADE_2 is 65 and
    /// BUY_UPGRADE_10 is 73. Coin prices go 2000, 4000, 6000, 8000, then 12000, 16000, 20000,
    /// 25000, 30000.
    /// </summary>
    public const int BUY_UPGRADE_2 = 65;
    public const int BUY_UPGRADE_3 = 66;
    public const int BUY_UPGRADE_4 = 67;
    public const int BUY_UPGRADE_5 = 68;
    public const int BUY_UPGRADE_6 = 69;
    public const int BUY_UPGRADE_7 = 70;
    public const int BUY_UPGRADE_8 = 71;
    public const int BUY_UPGRADE_9 = 72;
    public const int BUY_UPGRADE_10 = 73;
    /// <summary>
    /// Crash upgrades carry Item 2 and 3, the same values as BUY_UPGRADE_2 and BUY_UPGRADE_3, and
    /// the same item type. Only the id and the currency (20 and 40 diamonds) tell them apart.
    /// </summary>
    public const int BUY_UPGRADE_CRASH_2 = 74;
    public const int BUY_UPGRADE_CRASH_3 = 75;

    /// <summary>
    /// Paints: Item 1 to 3 for basic, classic and precious. The first two cost 5000 and 10000
    /// coins, the third costs 20 diamonds, and all use confirm text 526.
    /// </summary>
    public const int BUY_PAINT_BASIC = 76;
    public const int BUY_PAINT_CLASSIC = 77;
    public const int BUY_PAINT_PRECIOUS = 78;

    /// <summary>
    /// Assistant levels: Item is the target level and the id is the level plus 77, so level 2 is 79
    /// and level 25 is 102. Each price is 2000 coins per level above 1. For example, level 10 costs
    /// 2000 × 9 = 18000.
    /// </summary>
    public const int BUY_ASSISTANT_2 = 79;
    public const int BUY_ASSISTANT_3 = 80;
    public const int BUY_ASSISTANT_4 = 81;
    public const int BUY_ASSISTANT_5 = 82;
    public const int BUY_ASSISTANT_6 = 83;
    public const int BUY_ASSISTANT_7 = 84;
    public const int BUY_ASSISTANT_8 = 85;
    public const int BUY_ASSISTANT_9 = 86;
    public const int BUY_ASSISTANT_10 = 87;
    public const int BUY_ASSISTANT_11 = 88;
    public const int BUY_ASSISTANT_12 = 89;
    public const int BUY_ASSISTANT_13 = 90;
    public const int BUY_ASSISTANT_14 = 91;
    public const int BUY_ASSISTANT_15 = 92;
    public const int BUY_ASSISTANT_16 = 93;
    public const int BUY_ASSISTANT_17 = 94;
    public const int BUY_ASSISTANT_18 = 95;
    public const int BUY_ASSISTANT_19 = 96;
    public const int BUY_ASSISTANT_20 = 97;
    public const int BUY_ASSISTANT_21 = 98;
    public const int BUY_ASSISTANT_22 = 99;
    public const int BUY_ASSISTANT_23 = 100;
    public const int BUY_ASSISTANT_24 = 101;
    /// <summary>
    /// The last assistant level, 25, costs 48000 coins (2000 × 24). A higher level would take the
    /// next free id after BUY_EXCHANGE_4, not 103.
    /// </summary>
    public const int BUY_ASSISTANT_25 = 102;

    /// <summary>
    /// Treasures: Item runs 1 to 6 and the price is 2 diamonds per Item for the first five, so
    /// BUY_TREASURE_5 costs 10.
    /// </summary>
    public const int BUY_TREASURE_1 = 103;
    public const int BUY_TREASURE_2 = 104;
    public const int BUY_TREASURE_3 = 105;
    public const int BUY_TREASURE_4 = 106;
    public const int BUY_TREASURE_5 = 107;
    /// <summary>
    /// The car treasure is Item 6 and is priced at 0 diamonds.
    /// </summary>
    public const int BUY_TREASURE_CAR1 = 108;

    /// <summary>
    /// Coins for diamonds, with a growing bonus. 10 diamonds buy 10000 coins, the base rate. 50 buy
    /// 55000 where the base would be 50000. 100 buy 120000, and 200 buy 260000, 30 percent over the
    /// base.
    /// </summary>
    public const int BUY_EXCHANGE_1 = 109;
    public const int BUY_EXCHANGE_2 = 110;
    public const int BUY_EXCHANGE_3 = 111;
    /// <summary>
    /// The highest id. Its record must stay the last element of the array, at position 112, for the
    /// id lookup to find it.
    /// </summary>
    public const int BUY_EXCHANGE_4 = 112;
    #endregion

    /// <summary>
    /// Arguments: id, analytics name, confirm text id (null for none), item type, item, currency
    /// type, price. Prices: 1 RMB = 10 diamonds = 10000 coins at the base rate.
    /// </summary>
    public static readonly BuyInfo[] datas = new BuyInfo[]
    {
        // chapter unlocks: Item is the ChapterInfoData index unlocked (ChapterInfo's buy id)
        new BuyInfo(BUY_CHAPTER_2, "T_CHAPTER_2", 532, ItemTypeEnum.chapter.ToString(), 1, CurrencyTypeEnum.DIA.ToString(), 40),
        new BuyInfo(BUY_CHAPTER_3, "T_CHAPTER_3", 532, ItemTypeEnum.chapter.ToString(), 2, CurrencyTypeEnum.DIA.ToString(), 60),
        new BuyInfo(BUY_CHAPTER_4, "T_CHAPTER_4", 532, ItemTypeEnum.chapter.ToString(), 3, CurrencyTypeEnum.DIA.ToString(), 80),
        new BuyInfo(BUY_CHAPTER_5, "T_CHAPTER_5", 532, ItemTypeEnum.chapter.ToString(), 4, CurrencyTypeEnum.DIA.ToString(), 100),

        // cars: Item is the car's bit, as in GiftInfoData (car id n is bit n)
        new BuyInfo(BUY_CAR_WRANGLER, "T_CAR_WRANGLER", 526, ItemTypeEnum.car.ToString(), 1, CurrencyTypeEnum.DIA.ToString(), 0),
        new BuyInfo(BUY_CAR_AE86, "T_CAR_AE86", 526, ItemTypeEnum.car.ToString(), 2, CurrencyTypeEnum.DIA.ToString(), 20),
        new BuyInfo(BUY_CAR_CAMARO, "T_CAR_CAMARO", 526, ItemTypeEnum.car.ToString(), 4, CurrencyTypeEnum.DIA.ToString(), 60),
        new BuyInfo(BUY_CAR_X6, "T_CAR_X6", 526, ItemTypeEnum.car.ToString(), 8, CurrencyTypeEnum.DIA.ToString(), 120),
        new BuyInfo(BUY_CAR_911, "T_CAR_911", 526, ItemTypeEnum.car.ToString(), 16, CurrencyTypeEnum.DIA.ToString(), 120),
        new BuyInfo(BUY_CAR_F458, "T_CAR_F458", 526, ItemTypeEnum.car.ToString(), 32, CurrencyTypeEnum.DIA.ToString(), 160),
        new BuyInfo(BUY_CAR_LP570, "T_CAR_LP570", 526, ItemTypeEnum.car.ToString(), 64, CurrencyTypeEnum.DIA.ToString(), 200),
        new BuyInfo(BUY_CAR_HX, "T_CAR_HX", 526, ItemTypeEnum.car.ToString(), 128, CurrencyTypeEnum.DIA.ToString(), 80),
        new BuyInfo(BUY_CAR_MUSTANG, "T_CAR_MUSTANG", 526, ItemTypeEnum.car.ToString(), 256, CurrencyTypeEnum.DIA.ToString(), 240),
        new BuyInfo(BUY_CAR_VENENO, "T_CAR_VENENO", 526, ItemTypeEnum.car.ToString(), 512, CurrencyTypeEnum.DIA.ToString(), 260),
        new BuyInfo(BUY_CAR_VEYRON, "T_CAR_VEYRON", 526, ItemTypeEnum.car.ToString(), 1024, CurrencyTypeEnum.DIA.ToString(), 480),
        new BuyInfo(BUY_CAR_AGERA, "T_CAR_AGERA", 526, ItemTypeEnum.car.ToString(), 2048, CurrencyTypeEnum.DIA.ToString(), 500),

        // props ten at a time (the store's item page, equipment), the item pack (its gift), gas
        new BuyInfo(BUY_N2O, UMengConstant.ITEM_N2O, 526, ItemTypeEnum.n2o.ToString(), 10, CurrencyTypeEnum.DIA.ToString(), 12),
        new BuyInfo(BUY_DASH, UMengConstant.ITEM_DASH, 526, ItemTypeEnum.dash.ToString(), 10, CurrencyTypeEnum.DIA.ToString(), 16),
        new BuyInfo(BUY_MAGNET, UMengConstant.ITEM_MAGNET, 526, ItemTypeEnum.magnet.ToString(), 10, CurrencyTypeEnum.DIA.ToString(), 12),
        new BuyInfo(BUY_ITEMPACK, "T_ITEM_PACK", 526, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_ITEMPACK, CurrencyTypeEnum.DIA.ToString(), 20),
        new BuyInfo(BUY_GASPACK, UMengConstant.ITEM_GAS, 526, ItemTypeEnum.gas.ToString(), 10, CurrencyTypeEnum.DIA.ToString(), 10),

        // real money, pay points 0-3 (PaymentSettings): diamond packs
        new BuyInfo(BUY_DIAMONDPACK_1, UMengConstant.ITEM_DIAMOND + "_1", 526, ItemTypeEnum.diamond.ToString(), 20, CurrencyTypeEnum.RMB.ToString(), 2),
        new BuyInfo(BUY_DIAMONDPACK_2, UMengConstant.ITEM_DIAMOND + "_2", 527, ItemTypeEnum.diamond.ToString(), 66, CurrencyTypeEnum.RMB.ToString(), 6),
        new BuyInfo(BUY_DIAMONDPACK_3, UMengConstant.ITEM_DIAMOND + "_3", 528, ItemTypeEnum.diamond.ToString(), 125, CurrencyTypeEnum.RMB.ToString(), 10),
        new BuyInfo(BUY_DIAMONDPACK_4, UMengConstant.ITEM_DIAMOND + "_4", 529, ItemTypeEnum.diamond.ToString(), 428, CurrencyTypeEnum.RMB.ToString(), 30),

        // real money, pay points 4-7: coin packs
        new BuyInfo(BUY_COINPACK_1, UMengConstant.ITEM_COIN + "_1", 526, ItemTypeEnum.coin.ToString(), 20000, CurrencyTypeEnum.RMB.ToString(), 2),
        new BuyInfo(BUY_COINPACK_2, UMengConstant.ITEM_COIN + "_2", 527, ItemTypeEnum.coin.ToString(), 66000, CurrencyTypeEnum.RMB.ToString(), 6),
        new BuyInfo(BUY_COINPACK_3, UMengConstant.ITEM_COIN + "_3", 528, ItemTypeEnum.coin.ToString(), 125000, CurrencyTypeEnum.RMB.ToString(), 10),
        new BuyInfo(BUY_COINPACK_4, UMengConstant.ITEM_COIN + "_4", 529, ItemTypeEnum.coin.ToString(), 428000, CurrencyTypeEnum.RMB.ToString(), 30),

        // car packs, two cars each at eight tenths of their prices
        new BuyInfo(BUY_CARPACK_1, "T_CARPACK_1", 526, ItemTypeEnum.car.ToString(), 136, CurrencyTypeEnum.DIA.ToString(), 160),
        new BuyInfo(BUY_CARPACK_2, "T_CARPACK_2", 526, ItemTypeEnum.car.ToString(), 260, CurrencyTypeEnum.DIA.ToString(), 240),
        new BuyInfo(BUY_CARPACK_3, "T_CARPACK_3", 526, ItemTypeEnum.car.ToString(), 96, CurrencyTypeEnum.DIA.ToString(), 288),
        new BuyInfo(BUY_CARPACK_4, "T_CARPACK_4", 526, ItemTypeEnum.car.ToString(), 2560, CurrencyTypeEnum.DIA.ToString(), 608),

        // the second ids PaymentSettings lists for pay points 0-7: the same packs
        new BuyInfo(BUY_DIAMONDPACK_1_2, UMengConstant.ITEM_DIAMOND + "_1", 526, ItemTypeEnum.diamond.ToString(), 20, CurrencyTypeEnum.RMB.ToString(), 2),
        new BuyInfo(BUY_DIAMONDPACK_2_2, UMengConstant.ITEM_DIAMOND + "_2", 527, ItemTypeEnum.diamond.ToString(), 66, CurrencyTypeEnum.RMB.ToString(), 6),
        new BuyInfo(BUY_DIAMONDPACK_3_2, UMengConstant.ITEM_DIAMOND + "_3", 528, ItemTypeEnum.diamond.ToString(), 125, CurrencyTypeEnum.RMB.ToString(), 10),
        new BuyInfo(BUY_DIAMONDPACK_4_2, UMengConstant.ITEM_DIAMOND + "_4", 529, ItemTypeEnum.diamond.ToString(), 428, CurrencyTypeEnum.RMB.ToString(), 30),
        new BuyInfo(BUY_COINPACK_1_2, UMengConstant.ITEM_COIN + "_1", 526, ItemTypeEnum.coin.ToString(), 20000, CurrencyTypeEnum.RMB.ToString(), 2),
        new BuyInfo(BUY_COINPACK_2_2, UMengConstant.ITEM_COIN + "_2", 527, ItemTypeEnum.coin.ToString(), 66000, CurrencyTypeEnum.RMB.ToString(), 6),
        new BuyInfo(BUY_COINPACK_3_2, UMengConstant.ITEM_COIN + "_3", 528, ItemTypeEnum.coin.ToString(), 125000, CurrencyTypeEnum.RMB.ToString(), 10),
        new BuyInfo(BUY_COINPACK_4_2, UMengConstant.ITEM_COIN + "_4", 529, ItemTypeEnum.coin.ToString(), 428000, CurrencyTypeEnum.RMB.ToString(), 30),

        // gift packs, Item is the GiftInfoData id; bought from the gift popup, so no confirm dialog
        new BuyInfo(BUY_GIFT_BEGINNER, "T_GIFT_BEGINNER", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_BEGINNER, CurrencyTypeEnum.DIA.ToString(), 45),
        new BuyInfo(BUY_GIFT_ADVANCED, "T_GIFT_ADVANCED", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_ADVANCED, CurrencyTypeEnum.DIA.ToString(), 120),
        new BuyInfo(BUY_GIFT_N2O, "T_GIFT_N2O", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_N2O, CurrencyTypeEnum.DIA.ToString(), 15),
        new BuyInfo(BUY_GIFT_DASH, "T_GIFT_DASH", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_DASH, CurrencyTypeEnum.DIA.ToString(), 15),
        new BuyInfo(BUY_GIFT_MAGNET, "T_GIFT_MAGNET", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_MAGNET, CurrencyTypeEnum.DIA.ToString(), 15),
        new BuyInfo(BUY_GIFT_DRIFT, "T_GIFT_DRIFT", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_DRIFT, CurrencyTypeEnum.DIA.ToString(), 20),
        new BuyInfo(BUY_GIFT_DRIFT2, "T_GIFT_DRIFT2", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_DRIFT2, CurrencyTypeEnum.DIA.ToString(), 80),
        new BuyInfo(BUY_GIFT_TESTCAR_AE86, "T_GIFT_TESTCAR_AE86", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_AE86, CurrencyTypeEnum.DIA.ToString(), 35),
        new BuyInfo(BUY_GIFT_TESTCAR_CAMARO, "T_GIFT_TESTCAR_CAMARO", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_CAMARO, CurrencyTypeEnum.DIA.ToString(), 45),
        new BuyInfo(BUY_GIFT_TESTCAR_X6, "T_GIFT_TESTCAR_X6", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_X6, CurrencyTypeEnum.DIA.ToString(), 85),
        new BuyInfo(BUY_GIFT_TESTCAR_911, "T_GIFT_TESTCAR_911", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_911, CurrencyTypeEnum.DIA.ToString(), 85),
        new BuyInfo(BUY_GIFT_TESTCAR_F458, "T_GIFT_TESTCAR_F458", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_F458, CurrencyTypeEnum.DIA.ToString(), 100),
        new BuyInfo(BUY_GIFT_TESTCAR_LP570, "T_GIFT_TESTCAR_LP570", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_LP570, CurrencyTypeEnum.DIA.ToString(), 130),
        new BuyInfo(BUY_GIFT_TESTCAR_HX, "T_GIFT_TESTCAR_HX", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_HX, CurrencyTypeEnum.DIA.ToString(), 80),
        new BuyInfo(BUY_GIFT_TESTCAR_MUSTANG, "T_GIFT_TESTCAR_MUSTANG", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_MUSTANG, CurrencyTypeEnum.DIA.ToString(), 150),
        new BuyInfo(BUY_GIFT_TESTCAR_VENENO, "T_GIFT_TESTCAR_VENENO", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_VENENO, CurrencyTypeEnum.DIA.ToString(), 160),
        new BuyInfo(BUY_GIFT_TESTCAR_VEYRON, "T_GIFT_TESTCAR_VEYRON", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_VEYRON, CurrencyTypeEnum.DIA.ToString(), 270),
        new BuyInfo(BUY_GIFT_TESTCAR_AGERA, "T_GIFT_TESTCAR_AGERA", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_TESTCAR_AGERA, CurrencyTypeEnum.DIA.ToString(), 300),
        new BuyInfo(BUY_GIFT_SUPERPACK, "T_GIFT_SUPERPACK", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_SUPERPACK, CurrencyTypeEnum.DIA.ToString(), 200),
        new BuyInfo(BUY_GIFT_UNLOCKPACK, "T_GIFT_UNLOCKPACK", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_UNLOCKPACK, CurrencyTypeEnum.DIA.ToString(), 30),

        // real money, pay point 8: the special packs (once only); pay point 9: the rich pack
        new BuyInfo(BUY_GIFT_SPECIALPACK1, "T_GIFT_SPECIALPACK1", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_SPECIALPACK1, CurrencyTypeEnum.RMB.ToString(), 0.1f),
        new BuyInfo(BUY_GIFT_SPECIALPACK2, "T_GIFT_SPECIALPACK2", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_SPECIALPACK2, CurrencyTypeEnum.RMB.ToString(), 0.1f),
        new BuyInfo(BUY_GIFT_SPECIALPACK3, "T_GIFT_SPECIALPACK3", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_SPECIALPACK3, CurrencyTypeEnum.RMB.ToString(), 0.1f),
        new BuyInfo(BUY_GIFT_RICHPACK, "T_GIFT_RICHPACK", null, ItemTypeEnum.gift.ToString(), GiftInfoData.GIFT_RICHPACK, CurrencyTypeEnum.RMB.ToString(), 30),

        // car upgrades (UpgradeInfoData): normal levels 2-10, then crash levels 2-3
        new BuyInfo(BUY_UPGRADE_2, "T_UPGRADE_2", null, ItemTypeEnum.upgrade.ToString(), 2, CurrencyTypeEnum.COI.ToString(), 2000),
        new BuyInfo(BUY_UPGRADE_3, "T_UPGRADE_3", null, ItemTypeEnum.upgrade.ToString(), 3, CurrencyTypeEnum.COI.ToString(), 4000),
        new BuyInfo(BUY_UPGRADE_4, "T_UPGRADE_4", null, ItemTypeEnum.upgrade.ToString(), 4, CurrencyTypeEnum.COI.ToString(), 6000),
        new BuyInfo(BUY_UPGRADE_5, "T_UPGRADE_5", null, ItemTypeEnum.upgrade.ToString(), 5, CurrencyTypeEnum.COI.ToString(), 8000),
        new BuyInfo(BUY_UPGRADE_6, "T_UPGRADE_6", null, ItemTypeEnum.upgrade.ToString(), 6, CurrencyTypeEnum.COI.ToString(), 12000),
        new BuyInfo(BUY_UPGRADE_7, "T_UPGRADE_7", null, ItemTypeEnum.upgrade.ToString(), 7, CurrencyTypeEnum.COI.ToString(), 16000),
        new BuyInfo(BUY_UPGRADE_8, "T_UPGRADE_8", null, ItemTypeEnum.upgrade.ToString(), 8, CurrencyTypeEnum.COI.ToString(), 20000),
        new BuyInfo(BUY_UPGRADE_9, "T_UPGRADE_9", null, ItemTypeEnum.upgrade.ToString(), 9, CurrencyTypeEnum.COI.ToString(), 25000),
        new BuyInfo(BUY_UPGRADE_10, "T_UPGRADE_10", null, ItemTypeEnum.upgrade.ToString(), 10, CurrencyTypeEnum.COI.ToString(), 30000),
        new BuyInfo(BUY_UPGRADE_CRASH_2, "T_UPGRADE_CRASH_2", null, ItemTypeEnum.upgrade.ToString(), 2, CurrencyTypeEnum.DIA.ToString(), 20),
        new BuyInfo(BUY_UPGRADE_CRASH_3, "T_UPGRADE_CRASH_3", null, ItemTypeEnum.upgrade.ToString(), 3, CurrencyTypeEnum.DIA.ToString(), 40),

        // paints (PaintInfoData): basic, classic, precious
        new BuyInfo(BUY_PAINT_BASIC, "T_PAINT_BASIC", 526, ItemTypeEnum.paint.ToString(), 1, CurrencyTypeEnum.COI.ToString(), 5000),
        new BuyInfo(BUY_PAINT_CLASSIC, "T_PAINT_CLASSIC", 526, ItemTypeEnum.paint.ToString(), 2, CurrencyTypeEnum.COI.ToString(), 10000),
        new BuyInfo(BUY_PAINT_PRECIOUS, "T_PAINT_PRECIOUS", 526, ItemTypeEnum.paint.ToString(), 3, CurrencyTypeEnum.DIA.ToString(), 20),

        // assistant levels 2-25 (AssistantInfoModel)
        new BuyInfo(BUY_ASSISTANT_2, "T_ASSISTANT_2", null, ItemTypeEnum.level.ToString(), 2, CurrencyTypeEnum.COI.ToString(), 2000),
        new BuyInfo(BUY_ASSISTANT_3, "T_ASSISTANT_3", null, ItemTypeEnum.level.ToString(), 3, CurrencyTypeEnum.COI.ToString(), 4000),
        new BuyInfo(BUY_ASSISTANT_4, "T_ASSISTANT_4", null, ItemTypeEnum.level.ToString(), 4, CurrencyTypeEnum.COI.ToString(), 6000),
        new BuyInfo(BUY_ASSISTANT_5, "T_ASSISTANT_5", null, ItemTypeEnum.level.ToString(), 5, CurrencyTypeEnum.COI.ToString(), 8000),
        new BuyInfo(BUY_ASSISTANT_6, "T_ASSISTANT_6", null, ItemTypeEnum.level.ToString(), 6, CurrencyTypeEnum.COI.ToString(), 10000),
        new BuyInfo(BUY_ASSISTANT_7, "T_ASSISTANT_7", null, ItemTypeEnum.level.ToString(), 7, CurrencyTypeEnum.COI.ToString(), 12000),
        new BuyInfo(BUY_ASSISTANT_8, "T_ASSISTANT_8", null, ItemTypeEnum.level.ToString(), 8, CurrencyTypeEnum.COI.ToString(), 14000),
        new BuyInfo(BUY_ASSISTANT_9, "T_ASSISTANT_9", null, ItemTypeEnum.level.ToString(), 9, CurrencyTypeEnum.COI.ToString(), 16000),
        new BuyInfo(BUY_ASSISTANT_10, "T_ASSISTANT_10", null, ItemTypeEnum.level.ToString(), 10, CurrencyTypeEnum.COI.ToString(), 18000),
        new BuyInfo(BUY_ASSISTANT_11, "T_ASSISTANT_11", null, ItemTypeEnum.level.ToString(), 11, CurrencyTypeEnum.COI.ToString(), 20000),
        new BuyInfo(BUY_ASSISTANT_12, "T_ASSISTANT_12", null, ItemTypeEnum.level.ToString(), 12, CurrencyTypeEnum.COI.ToString(), 22000),
        new BuyInfo(BUY_ASSISTANT_13, "T_ASSISTANT_13", null, ItemTypeEnum.level.ToString(), 13, CurrencyTypeEnum.COI.ToString(), 24000),
        new BuyInfo(BUY_ASSISTANT_14, "T_ASSISTANT_14", null, ItemTypeEnum.level.ToString(), 14, CurrencyTypeEnum.COI.ToString(), 26000),
        new BuyInfo(BUY_ASSISTANT_15, "T_ASSISTANT_15", null, ItemTypeEnum.level.ToString(), 15, CurrencyTypeEnum.COI.ToString(), 28000),
        new BuyInfo(BUY_ASSISTANT_16, "T_ASSISTANT_16", null, ItemTypeEnum.level.ToString(), 16, CurrencyTypeEnum.COI.ToString(), 30000),
        new BuyInfo(BUY_ASSISTANT_17, "T_ASSISTANT_17", null, ItemTypeEnum.level.ToString(), 17, CurrencyTypeEnum.COI.ToString(), 32000),
        new BuyInfo(BUY_ASSISTANT_18, "T_ASSISTANT_18", null, ItemTypeEnum.level.ToString(), 18, CurrencyTypeEnum.COI.ToString(), 34000),
        new BuyInfo(BUY_ASSISTANT_19, "T_ASSISTANT_19", null, ItemTypeEnum.level.ToString(), 19, CurrencyTypeEnum.COI.ToString(), 36000),
        new BuyInfo(BUY_ASSISTANT_20, "T_ASSISTANT_20", null, ItemTypeEnum.level.ToString(), 20, CurrencyTypeEnum.COI.ToString(), 38000),
        new BuyInfo(BUY_ASSISTANT_21, "T_ASSISTANT_21", null, ItemTypeEnum.level.ToString(), 21, CurrencyTypeEnum.COI.ToString(), 40000),
        new BuyInfo(BUY_ASSISTANT_22, "T_ASSISTANT_22", null, ItemTypeEnum.level.ToString(), 22, CurrencyTypeEnum.COI.ToString(), 42000),
        new BuyInfo(BUY_ASSISTANT_23, "T_ASSISTANT_23", null, ItemTypeEnum.level.ToString(), 23, CurrencyTypeEnum.COI.ToString(), 44000),
        new BuyInfo(BUY_ASSISTANT_24, "T_ASSISTANT_24", null, ItemTypeEnum.level.ToString(), 24, CurrencyTypeEnum.COI.ToString(), 46000),
        new BuyInfo(BUY_ASSISTANT_25, "T_ASSISTANT_25", null, ItemTypeEnum.level.ToString(), 25, CurrencyTypeEnum.COI.ToString(), 48000),

        // treasures (TreasureInfoData groups T_D_1 to T_D_5, T_D_CAR1)
        new BuyInfo(BUY_TREASURE_1, "T_TREASURE_1", null, ItemTypeEnum.treasure.ToString(), 1, CurrencyTypeEnum.DIA.ToString(), 2),
        new BuyInfo(BUY_TREASURE_2, "T_TREASURE_2", null, ItemTypeEnum.treasure.ToString(), 2, CurrencyTypeEnum.DIA.ToString(), 4),
        new BuyInfo(BUY_TREASURE_3, "T_TREASURE_3", null, ItemTypeEnum.treasure.ToString(), 3, CurrencyTypeEnum.DIA.ToString(), 6),
        new BuyInfo(BUY_TREASURE_4, "T_TREASURE_4", null, ItemTypeEnum.treasure.ToString(), 4, CurrencyTypeEnum.DIA.ToString(), 8),
        new BuyInfo(BUY_TREASURE_5, "T_TREASURE_5", null, ItemTypeEnum.treasure.ToString(), 5, CurrencyTypeEnum.DIA.ToString(), 10),
        new BuyInfo(BUY_TREASURE_CAR1, "T_TREASURE_CAR1", null, ItemTypeEnum.treasure.ToString(), 6, CurrencyTypeEnum.DIA.ToString(), 0),

        // coins for diamonds: the store's exchange page, in ascending amounts
        new BuyInfo(BUY_EXCHANGE_1, "T_EXCHANGE_1", 526, ItemTypeEnum.coin.ToString(), 10000, CurrencyTypeEnum.DIA.ToString(), 10),
        new BuyInfo(BUY_EXCHANGE_2, "T_EXCHANGE_2", 526, ItemTypeEnum.coin.ToString(), 55000, CurrencyTypeEnum.DIA.ToString(), 50),
        new BuyInfo(BUY_EXCHANGE_3, "T_EXCHANGE_3", 526, ItemTypeEnum.coin.ToString(), 120000, CurrencyTypeEnum.DIA.ToString(), 100),
        new BuyInfo(BUY_EXCHANGE_4, "T_EXCHANGE_4", 526, ItemTypeEnum.coin.ToString(), 260000, CurrencyTypeEnum.DIA.ToString(), 200),
    };
}
