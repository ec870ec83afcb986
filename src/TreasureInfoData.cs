/// <summary>
/// Static table of treasure groups, one inner array per group. Every entry repeats its group's
/// name, and TreasureInfoModel finds a group by the name on its first entry, so names must stay
/// unique and no inner array may be empty. There are 23 groups: T_1 to T_5, six T_1_ groups, T_SP_1
/// to T_SP_3, T_D_1 to T_D_5, T_D_CAR1 and T_PK_1 to T_PK_3. In every group the ratio column adds
/// up to 100; for T_1 that is 39 + 15 + 10 + 1 + 10 + 10 + 5 + 10.
/// </summary>
public class TreasureInfoData
{
    /// <summary>
    /// Only the T_D_ groups pass a buyId, the same one on every row of a group: 103 to 107, and 108
    /// for the car group. All other groups pass null, which TreasureInfo stores as -1. Tiers scale
    /// their counts: T_1 to T_5 share ratios while the first coin row rises 500 per tier, from 500
    /// to 2500. T_SP_1 to T_SP_3 give 3, 6 and 9 of each item. T_PK_2 and T_PK_3 have T_PK_1's
    /// counts times two and three.
    /// </summary>
    public static readonly TreasureInfo[][] datas = new TreasureInfo[][]
    {
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_1" , null,    "coin",  500,  39),
            new TreasureInfo("T_1" , null,    "coin", 1000,  15),
            new TreasureInfo("T_1" , null,    "coin", 1500,  10),
            new TreasureInfo("T_1" , null,    "diamond",   1,   1),
            new TreasureInfo("T_1" , null,    "coin",  250,  10),
            new TreasureInfo("T_1" , null,    "n2o",       1,  10),
            new TreasureInfo("T_1" , null,    "dash",      1,   5),
            new TreasureInfo("T_1" , null,    "magnet",    1,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_2" , null,    "coin", 1000,  39),
            new TreasureInfo("T_2" , null,    "coin", 1500,  15),
            new TreasureInfo("T_2" , null,    "coin", 2000,  10),
            new TreasureInfo("T_2" , null,    "diamond",   2,   1),
            new TreasureInfo("T_2" , null,    "coin",  500,  10),
            new TreasureInfo("T_2" , null,    "n2o",       2,  10),
            new TreasureInfo("T_2" , null,    "dash",      2,   5),
            new TreasureInfo("T_2" , null,    "magnet",    2,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_3" , null,    "coin", 1500,  39),
            new TreasureInfo("T_3" , null,    "coin", 2000,  15),
            new TreasureInfo("T_3" , null,    "coin", 2500,  10),
            new TreasureInfo("T_3" , null,    "diamond",   4,   1),
            new TreasureInfo("T_3" , null,    "coin",  750,  10),
            new TreasureInfo("T_3" , null,    "n2o",       4,  10),
            new TreasureInfo("T_3" , null,    "dash",      4,   5),
            new TreasureInfo("T_3" , null,    "magnet",    4,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_4" , null,    "coin", 2000,  39),
            new TreasureInfo("T_4" , null,    "coin", 2500,  15),
            new TreasureInfo("T_4" , null,    "coin", 3000,  10),
            new TreasureInfo("T_4" , null,    "diamond",   8,   1),
            new TreasureInfo("T_4" , null,    "coin", 1000,  10),
            new TreasureInfo("T_4" , null,    "n2o",       8,  10),
            new TreasureInfo("T_4" , null,    "dash",      8,   5),
            new TreasureInfo("T_4" , null,    "magnet",    8,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_5" , null,    "coin", 2500,  39),
            new TreasureInfo("T_5" , null,    "coin", 3000,  15),
            new TreasureInfo("T_5" , null,    "coin", 3500,  10),
            new TreasureInfo("T_5" , null,    "diamond",   10,   1),
            new TreasureInfo("T_5" , null,    "coin", 1250,  10),
            new TreasureInfo("T_5" , null,    "n2o",       10,  10),
            new TreasureInfo("T_5" , null,    "dash",      10,   5),
            new TreasureInfo("T_5" , null,    "magnet",    10,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_1_COIN", null,  "coin", 2000,  60),
            new TreasureInfo("T_1_COIN", null,  "coin", 1000,  20),
            new TreasureInfo("T_1_COIN", null,  "n2o", 1,      20)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_1_DIAMOND",null,  "diamond", 1,  60),
            new TreasureInfo("T_1_DIAMOND",null,  "diamond", 2,  10),
            new TreasureInfo("T_1_DIAMOND",null,  "dash", 1,     30)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_1_GAS",null,  "gas", 3,  60),
            new TreasureInfo("T_1_GAS",null,  "gas", 1,  20),
            new TreasureInfo("T_1_GAS",null,  "magnet", 1,     20)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_1_N2O",null,  "n2o", 2,  60),
            new TreasureInfo("T_1_N2O",null,  "n2o", 3,  15),
            new TreasureInfo("T_1_N2O",null,  "coin", 1000, 25)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_1_DASH",null,  "dash", 1,  60),
            new TreasureInfo("T_1_DASH",null,  "dash", 2,  20),
            new TreasureInfo("T_1_DASH",null,  "diamond", 1, 20)     
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_1_MAGNET",null,"magnet", 2,   60),
            new TreasureInfo("T_1_MAGNET",null,"magnet", 3,   10),
            new TreasureInfo("T_1_MAGNET",null,"coin", 1000, 30)     
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_SP_1",null,   "n2o", 3,  40),
            new TreasureInfo("T_SP_1",null,   "dash", 3,  20),
            new TreasureInfo("T_SP_1",null,   "magnet", 3,     40)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_SP_2",null,   "n2o", 6,  40),
            new TreasureInfo("T_SP_2",null,   "dash", 6,  20),
            new TreasureInfo("T_SP_2",null,   "magnet", 6,     40)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_SP_3",null,   "n2o", 9,  40),
            new TreasureInfo("T_SP_3",null,   "dash", 9,  20),
            new TreasureInfo("T_SP_3",null,   "magnet", 9,     40)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_D_1", 103,    "coin", 2200,  25),
            new TreasureInfo("T_D_1", 103,    "coin", 4000,  20),
            new TreasureInfo("T_D_1", 103,    "diamond",     2,  10),
            new TreasureInfo("T_D_1", 103,    "diamond",     6,   5),
            new TreasureInfo("T_D_1", 103,    "diamond",     4,  10),
            new TreasureInfo("T_D_1", 103,    "n2o",     4,  10),
            new TreasureInfo("T_D_1", 103,    "dash",     2,  10),
            new TreasureInfo("T_D_1", 103,    "magnet",   4,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_D_2", 104,    "coin", 4400,  20),
            new TreasureInfo("T_D_2", 104,    "coin", 6000,  20),
            new TreasureInfo("T_D_2", 104,    "diamond",     4,  15),
            new TreasureInfo("T_D_2", 104,    "diamond",     12,   5),
            new TreasureInfo("T_D_2", 104,    "diamond",     6,  10),
            new TreasureInfo("T_D_2", 104,    "n2o",     8,  10),
            new TreasureInfo("T_D_2", 104,    "dash",     4,  10),
            new TreasureInfo("T_D_2", 104,    "magnet",   8,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_D_3", 105,    "coin", 6600,   5),
            new TreasureInfo("T_D_3", 105,    "coin", 8000,  15),
            new TreasureInfo("T_D_3", 105,    "diamond",     6,  18),
            new TreasureInfo("T_D_3", 105,    "diamond",     18,   2),
            new TreasureInfo("T_D_3", 105,    "diamond",     8,  15),
            new TreasureInfo("T_D_3", 105,    "n2o",     12,  15),
            new TreasureInfo("T_D_3", 105,    "dash",     6,  15),
            new TreasureInfo("T_D_3", 105,    "magnet",   12,  15)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_D_4", 106,    "coin", 8800,  10),
            new TreasureInfo("T_D_4", 106,    "coin", 10000,  7),
            new TreasureInfo("T_D_4", 106,    "diamond",    8,  20),
            new TreasureInfo("T_D_4", 106,    "diamond",   24,   3),
            new TreasureInfo("T_D_4", 106,    "diamond",   10,  15),
            new TreasureInfo("T_D_4", 106,    "n2o",    16,  15),
            new TreasureInfo("T_D_4", 106,    "dash",    8,  15),
            new TreasureInfo("T_D_4", 106,    "magnet",  16,  15)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_D_5", 107,    "coin", 11000,  14),
            new TreasureInfo("T_D_5", 107,    "coin",  20000,   1),
            new TreasureInfo("T_D_5", 107,    "diamond",    10,  40),
            new TreasureInfo("T_D_5", 107,    "diamond",    30,   5),
            new TreasureInfo("T_D_5", 107,    "diamond",    15,  10),
            new TreasureInfo("T_D_5", 107,    "n2o",    20,  10),
            new TreasureInfo("T_D_5", 107,    "dash",   10,  10),
            new TreasureInfo("T_D_5", 107,    "magnet", 20,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_D_CAR1", 108,    "car",  0,  100)
        },
        new TreasureInfo[]
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_PK_1", null,    "coin",  100,  39),
            new TreasureInfo("T_PK_1", null,    "coin",  300,  20),
            new TreasureInfo("T_PK_1", null,    "coin",  600,  10),
            new TreasureInfo("T_PK_1", null,    "diamond",   2,   1),
            new TreasureInfo("T_PK_1", null,    "diamond",   1,   5),
            new TreasureInfo("T_PK_1", null,    "n2o",       1,  10),
            new TreasureInfo("T_PK_1", null,    "dash",      1,   5),
            new TreasureInfo("T_PK_1", null,    "magnet",    1,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_PK_2", null,    "coin",  200,  39),
            new TreasureInfo("T_PK_2", null,    "coin",  600,  20),
            new TreasureInfo("T_PK_2", null,    "coin", 1200,  10),
            new TreasureInfo("T_PK_2", null,    "diamond",   4,   1),
            new TreasureInfo("T_PK_2", null,    "diamond",   2,   5),
            new TreasureInfo("T_PK_2", null,    "n2o",       2,  10),
            new TreasureInfo("T_PK_2", null,    "dash",      2,   5),
            new TreasureInfo("T_PK_2", null,    "magnet",    2,  10)
        },
        new TreasureInfo[] 
        { 
            //              group, buyId,     type  , count, ratio
            new TreasureInfo("T_PK_3", null,    "coin",  300,  39),
            new TreasureInfo("T_PK_3", null,    "coin",  900,  20),
            new TreasureInfo("T_PK_3", null,    "coin", 1800,  10),
            new TreasureInfo("T_PK_3", null,    "diamond",   6,   1),
            new TreasureInfo("T_PK_3", null,    "diamond",   3,   5),
            new TreasureInfo("T_PK_3", null,    "n2o",       3,  10),
            new TreasureInfo("T_PK_3", null,    "dash",      3,   5),
            new TreasureInfo("T_PK_3", null,    "magnet",    3,  10)
        }
    };

}
