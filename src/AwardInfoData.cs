/*
 * Holds the static reward table, one AwardInfo per level, built when the class is first accessed.
 * Building each entry calls TreasureInfoModel.GetTreasureArray for both group names, so the
 * treasure pools are resolved at that moment. Each row's first argument equals its position in the
 * array, from 0 to 63.
 */
using fastJSON;
using UnitySelfLibrary;

/// <summary>
/// In every row the break-record value is half the base result and the default coin is one fifth of
/// it: 750 gives 375 and 150, and 4500 gives 2250 and 900.
/// </summary>
public class AwardInfoData
{
    /// <summary>
    /// Rows mostly come in blocks. A T_SP_ row repeats the previous block's base, then ordinary
    /// rows use a base 250 higher, and the block ends with one or two rows at double that base. For
    /// example, row 9 uses 500, rows 10 to 16 use 750 and row 17 uses 1500. Trailing numbers on
    /// some rows equal the level id plus one. The last three rows use T_PK_ groups.
    /// </summary>
    public static readonly AwardInfo[] datas = 
    {
        new AwardInfo(0, 500, 250, "T_1", "T_D_CAR1", 100),
        new AwardInfo(1, 500, 250, "T_1_N2O", "T_D_1", 100),
        new AwardInfo(2, 500, 250, "T_1_DASH", "T_D_1", 100),
        new AwardInfo(3, 500, 250, "T_1_MAGNET", "T_D_1", 100),
        new AwardInfo(4, 500, 250, "T_1_DIAMOND", "T_D_1", 100),
        new AwardInfo(5, 500, 250, "T_1_COIN", "T_D_1", 100),
        new AwardInfo(6, 500, 250, "T_1", "T_D_1", 100),//7
        new AwardInfo(7, 500, 250, "T_1", "T_D_1", 100),//8

        new AwardInfo(8, 1000, 500, "T_2", "T_D_2", 200),
        new AwardInfo(9, 500, 250, "T_SP_1", "T_D_1", 100),
        new AwardInfo(10, 750, 375, "T_2", "T_D_2", 150),//11
        new AwardInfo(11, 750, 375, "T_2", "T_D_2", 150),//12
        new AwardInfo(12, 750, 375, "T_2", "T_D_2", 150),//13
        new AwardInfo(13, 750, 375, "T_2", "T_D_2", 150),//14
        new AwardInfo(14, 750, 375, "T_2", "T_D_2", 150),//15
        new AwardInfo(15, 750, 375, "T_2", "T_D_2", 150),//16
        new AwardInfo(16, 750, 375, "T_2", "T_D_2", 150),//17
        new AwardInfo(17, 1500, 750, "T_3", "T_D_2", 300),

        new AwardInfo(18, 750, 375, "T_SP_1", "T_D_2", 150),
        new AwardInfo(19, 1000, 500, "T_2", "T_D_2", 200),//20
        new AwardInfo(20, 1000, 500, "T_2", "T_D_2", 200),//21
        new AwardInfo(21, 1000, 500, "T_2", "T_D_2", 200),//22
        new AwardInfo(22, 2000, 1000, "T_3", "T_D_2", 400),//23
        new AwardInfo(23, 2000, 1000, "T_3", "T_D_2", 400),//24

        new AwardInfo(24, 1000, 500, "T_SP_1", "T_D_2", 200),
        new AwardInfo(25, 1250, 625, "T_3", "T_D_3", 250),//26
        new AwardInfo(26, 1250, 625, "T_3", "T_D_3", 250),//27
        new AwardInfo(27, 1250, 625, "T_3", "T_D_3", 250),//28
        new AwardInfo(28, 1250, 625, "T_3", "T_D_3", 250),//29
        new AwardInfo(29, 1250, 625, "T_3", "T_D_3", 250),//30
        new AwardInfo(30, 1250, 625, "T_3", "T_D_3", 250),//31
        new AwardInfo(31, 1250, 625, "T_3", "T_D_3", 250),//32
        new AwardInfo(32, 2500, 1250, "T_4", "T_D_3", 500),//33

        new AwardInfo(33, 1250, 625, "T_SP_1", "T_D_3", 250),
        new AwardInfo(34, 1500, 750, "T_3", "T_D_3", 300),//35
        new AwardInfo(35, 1500, 750, "T_3", "T_D_3", 300),//36
        new AwardInfo(36, 1500, 750, "T_3", "T_D_3", 300),//37
        new AwardInfo(37, 3000, 1500, "T_4", "T_D_3", 600),//38
        new AwardInfo(38, 3000, 1500, "T_4", "T_D_3", 600),//39

        new AwardInfo(39, 1500, 750, "T_SP_2", "T_D_3", 300),
        new AwardInfo(40, 1750, 875, "T_4", "T_D_4", 350),//41
        new AwardInfo(41, 1750, 875, "T_4", "T_D_4", 350),//42
        new AwardInfo(42, 1750, 875, "T_4", "T_D_4", 350),//43
        new AwardInfo(43, 1750, 875, "T_4", "T_D_4", 350),//44
        new AwardInfo(44, 1750, 875, "T_4", "T_D_4", 350),//45
        new AwardInfo(45, 1750, 875, "T_4", "T_D_4", 350),//46
        new AwardInfo(46, 1750, 875, "T_4", "T_D_4", 350),//47
        new AwardInfo(47, 3500, 1750, "T_5", "T_D_4", 700),//48

        new AwardInfo(48, 1750, 875, "T_SP_2", "T_D_4", 350),
        new AwardInfo(49, 2000, 1000, "T_4", "T_D_4", 400),//50
        new AwardInfo(50, 2000, 1000, "T_4", "T_D_4", 400),//51
        new AwardInfo(51, 2000, 1000, "T_4", "T_D_4", 400),//52
        new AwardInfo(52, 4000, 2000, "T_5", "T_D_4", 800),//53
        new AwardInfo(53, 4000, 2000, "T_5", "T_D_4", 800),//54

        new AwardInfo(54, 2000, 1000, "T_SP_2", "T_D_4", 400),
        new AwardInfo(55, 2250, 1125, "T_5", "T_D_5", 450),//56
        new AwardInfo(56, 2250, 1125, "T_5", "T_D_5", 450),//57
        new AwardInfo(57, 2250, 1125, "T_5", "T_D_5", 450),//58
        new AwardInfo(58, 2250, 1125, "T_5", "T_D_5", 450),//59
        new AwardInfo(59, 4500, 2250, "T_5", "T_D_5", 900),//60

        new AwardInfo(60, 2250, 1125, "T_SP_2", "T_D_5", 450),
        new AwardInfo(61, 1000, 500, "T_PK_1", "T_D_3", 200),
        new AwardInfo(62, 2000, 1000, "T_PK_2", "T_D_3", 400),
        new AwardInfo(63, 3000, 1500, "T_PK_3", "T_D_3", 600),
    };
}
