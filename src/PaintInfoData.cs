/*
 * Holds a fixed table of paint entries grouped by car and offers lookups over it. PaintInfoData
 * numbers all 74 entries with contiguous constants from 0 to 73. It stores them in a jagged array
 * built once by a static initializer and shared by every caller. PaintInfoModel finds a car's
 * group by the CarId of its first entry, finds a single entry by scanning every Id, draws a random
 * entry with UnityEngine.Random and passes every entry to GameSettings.UnlockPaint. The lookups
 * return the stored arrays and objects themselves, so callers see and can change the shared table.
 */
using UnityEngine;

/// <summary>
/// Paint ids come in one block of constants per car, and each block starts where the previous one
/// ended, so the ids stay contiguous: Wrangler takes 0 to 6 and AE86 then starts at 7. Inserting a
/// paint mid-table means renumbering every later constant and _ID_MAX.
/// </summary>
public class PaintInfoData
{
    /// <summary>
    /// Seven Wrangler paints, ids 0 to 6, one per entry of the first group in datas.
    /// </summary>
    public const int PAINT_CAR_WRANGLER_1 = 0;
    public const int PAINT_CAR_WRANGLER_2 = 1;
    public const int PAINT_CAR_WRANGLER_3 = 2;
    public const int PAINT_CAR_WRANGLER_4 = 3;
    public const int PAINT_CAR_WRANGLER_5 = 4;
    public const int PAINT_CAR_WRANGLER_6 = 5;
    public const int PAINT_CAR_WRANGLER_7 = 6;

    /// <summary>
    /// Three AE86 paints, ids 7 to 9, so the next block begins at 7 + 3 = 10.
    /// </summary>
    public const int PAINT_CAR_AE86_1 = 7;
    public const int PAINT_CAR_AE86_2 = 8;
    public const int PAINT_CAR_AE86_3 = 9;

    /// <summary>
    /// Five Camaro paints, ids 10 to 14.
    /// </summary>
    public const int PAINT_CAR_CAMARO_1 = 10;
    public const int PAINT_CAR_CAMARO_2 = 11;
    public const int PAINT_CAR_CAMARO_3 = 12;
    public const int PAINT_CAR_CAMARO_4 = 13;
    public const int PAINT_CAR_CAMARO_5 = 14;

    /// <summary>
    /// Eight X6 paints, ids 15 to 22.
    /// </summary>
    public const int PAINT_CAR_X6_1 = 15;
    public const int PAINT_CAR_X6_2 = 16;
    public const int PAINT_CAR_X6_3 = 17;
    public const int PAINT_CAR_X6_4 = 18;
    public const int PAINT_CAR_X6_5 = 19;
    public const int PAINT_CAR_X6_6 = 20;
    public const int PAINT_CAR_X6_7 = 21;
    public const int PAINT_CAR_X6_8 = 22;

    /// <summary>
    /// Eight 911 paints, ids 23 to 30.
    /// </summary>
    public const int PAINT_CAR_911_1 = 23;
    public const int PAINT_CAR_911_2 = 24;
    public const int PAINT_CAR_911_3 = 25;
    public const int PAINT_CAR_911_4 = 26;
    public const int PAINT_CAR_911_5 = 27;
    public const int PAINT_CAR_911_6 = 28;
    public const int PAINT_CAR_911_7 = 29;
    public const int PAINT_CAR_911_8 = 30;

    /// <summary>
    /// Six F458 paints, ids 31 to 36.
    /// </summary>
    public const int PAINT_CAR_F458_1 = 31;
    public const int PAINT_CAR_F458_2 = 32;
    public const int PAINT_CAR_F458_3 = 33;
    public const int PAINT_CAR_F458_4 = 34;
    public const int PAINT_CAR_F458_5 = 35;
    public const int PAINT_CAR_F458_6 = 36;

    /// <summary>
    /// Nine LP570 paints, ids 37 to 45.
    /// </summary>
    public const int PAINT_CAR_LP570_1 = 37;
    public const int PAINT_CAR_LP570_2 = 38;
    public const int PAINT_CAR_LP570_3 = 39;
    public const int PAINT_CAR_LP570_4 = 40;
    public const int PAINT_CAR_LP570_5 = 41;
    public const int PAINT_CAR_LP570_6 = 42;
    public const int PAINT_CAR_LP570_7 = 43;
    public const int PAINT_CAR_LP570_8 = 44;
    public const int PAINT_CAR_LP570_9 = 45;

    /// <summary>
    /// Four HX paints, ids 46 to 49.
    /// </summary>
    public const int PAINT_CAR_HX_1 = 46;
    public const int PAINT_CAR_HX_2 = 47;
    public const int PAINT_CAR_HX_3 = 48;
    public const int PAINT_CAR_HX_4 = 49;

    /// <summary>
    /// Six Mustang paints, ids 50 to 55.
    /// </summary>
    public const int PAINT_CAR_MUSTANG_1 = 50;
    public const int PAINT_CAR_MUSTANG_2 = 51;
    public const int PAINT_CAR_MUSTANG_3 = 52;
    public const int PAINT_CAR_MUSTANG_4 = 53;
    public const int PAINT_CAR_MUSTANG_5 = 54;
    public const int PAINT_CAR_MUSTANG_6 = 55;

    /// <summary>
    /// Four Veneno paints, ids 56 to 59.
    /// </summary>
    public const int PAINT_CAR_VENENO_1 = 56;
    public const int PAINT_CAR_VENENO_2= 57;
    public const int PAINT_CAR_VENENO_3 = 58;
    public const int PAINT_CAR_VENENO_4 = 59;

    /// <summary>
    /// Six Veyron paints, ids 60 to 65.
    /// </summary>
    public const int PAINT_CAR_VEYRON_1 = 60;
    public const int PAINT_CAR_VEYRON_2 = 61;
    public const int PAINT_CAR_VEYRON_3 = 62;
    public const int PAINT_CAR_VEYRON_4 = 63;
    public const int PAINT_CAR_VEYRON_5 = 64;
    public const int PAINT_CAR_VEYRON_6 = 65;

    /// <summary>
    /// Eight Agera paints, ids 66 to 73, the last block.
    /// </summary>
    public const int PAINT_CAR_AGERA_1 = 66;
    public const int PAINT_CAR_AGERA_2 = 67;
    public const int PAINT_CAR_AGERA_3 = 68;
    public const int PAINT_CAR_AGERA_4 = 69;
    public const int PAINT_CAR_AGERA_5 = 70;
    public const int PAINT_CAR_AGERA_6 = 71;
    public const int PAINT_CAR_AGERA_7 = 72;
    public const int PAINT_CAR_AGERA_8 = 73;

    /// <summary>
    /// One past the highest id: 7+3+5+8+8+6+9+4+6+4+6+8 = 74 paints with ids 0 to 73, so this works
    /// as an exclusive bound or an id count and must grow with every new constant.
    /// </summary>
    public const int _ID_MAX = 74;

    /// <summary>
    /// One inner array per car, in the same order as the constant blocks, with each constant used
    /// once. Each group must be non-empty and hold one car only, because GetPaintList checks just
    /// element 0. In every group the first entry gets seven arguments and the rest get ten, whose
    /// extra values pair 302 with 76, 303 with 77 and 304 with 78 and never decrease down a group.
    /// The readonly modifier blocks reassigning the field but not changing the arrays through it.
    /// </summary>
    public static readonly PaintInfo[][] datas = new PaintInfo[][]
    {
        //Wrangler Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_WRANGLER_1, CarInfoData.CAR_WRANGLER, "ArmyGreen", "Blue", "V09_BlackMap2", 11120938, 3816974),
                        new PaintInfo(PAINT_CAR_WRANGLER_2, CarInfoData.CAR_WRANGLER, "Red", "Blue", "V09_BlackMap2", 16711680, 11796480),
                        new PaintInfo(PAINT_CAR_WRANGLER_3, CarInfoData.CAR_WRANGLER, "BrownOrange", "Blue", "None", 16750848, 10040064,302,true,76),
                        new PaintInfo(PAINT_CAR_WRANGLER_4, CarInfoData.CAR_WRANGLER, "KhaKi", "Blue", "V09_KhaKiMap1", 16244934, 7627846,303,true,77),
                        new PaintInfo(PAINT_CAR_WRANGLER_5, CarInfoData.CAR_WRANGLER, "White", "Blue", "V09_WhiteMap1", 16777215, 13421772,303,true,77), 
                        new PaintInfo(PAINT_CAR_WRANGLER_6, CarInfoData.CAR_WRANGLER, "ChinaGold", "Blue", "V09_BlackMap2", 16770475, 8609822,304,true,78),
                        new PaintInfo(PAINT_CAR_WRANGLER_7, CarInfoData.CAR_WRANGLER, "Black", "Blue", "V09_BlackMap1", 3289650, 0,304,true,78)
        },

        //AE86 Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_AE86_1, CarInfoData.CAR_AE86, "White", "Brown", "V06_BlackMap1", 16777215, 13421772),
                        new PaintInfo(PAINT_CAR_AE86_2, CarInfoData.CAR_AE86, "Red", "Brown", "V06_BlackMap1", 16711680, 11796480,302,true,76),
                        new PaintInfo(PAINT_CAR_AE86_3, CarInfoData.CAR_AE86, "White", "Black", "V06_BlackMap2", 16777215, 13421772,303,true,77)
        },

        //Camaro Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_CAMARO_1, CarInfoData.CAR_CAMARO, "BeeYellow", "Blue", "V13_BlackMap1", 16766208, 16745984),
                        new PaintInfo(PAINT_CAR_CAMARO_2, CarInfoData.CAR_CAMARO, "Red", "Blue", "V13_BlackMap1", 16711680, 11796480,303,true,77),
                        new PaintInfo(PAINT_CAR_CAMARO_3, CarInfoData.CAR_CAMARO, "SkyBlue", "Blue", "V13_BlackMap2", 7326463, 25840,303,true,77),
                        new PaintInfo(PAINT_CAR_CAMARO_4, CarInfoData.CAR_CAMARO, "SilverGray", "Blue", "V13_BlackMap2", 13093587, 5461342,304,true,78),
                        new PaintInfo(PAINT_CAR_CAMARO_5, CarInfoData.CAR_CAMARO, "Black", "Blue", "None", 3289650, 0,304,true,78)
        },

        //X6 Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_X6_1, CarInfoData.CAR_X6, "White", "Black", "None", 16777215, 13421772),
                        new PaintInfo(PAINT_CAR_X6_2, CarInfoData.CAR_X6, "Red", "Black", "None", 16711680, 11796480,302,true,76),
                        new PaintInfo(PAINT_CAR_X6_3, CarInfoData.CAR_X6, "SilverGray", "Black", "None", 13093587, 5461342,302,true,76),
                        new PaintInfo(PAINT_CAR_X6_4, CarInfoData.CAR_X6, "BrownOrange", "Black", "None", 16750848, 10040064,303,true,77),
                        new PaintInfo(PAINT_CAR_X6_5, CarInfoData.CAR_X6, "DarkRed", "Black", "None", 9846860, 3277313,303,true,77),
                        new PaintInfo(PAINT_CAR_X6_6, CarInfoData.CAR_X6, "IronGray", "Black", "None", 6251643, 3422023,303,true,77),
                        new PaintInfo(PAINT_CAR_X6_7, CarInfoData.CAR_X6, "SapphireBlue", "Black", "None", 1310910, 300,304,true,78),
                        new PaintInfo(PAINT_CAR_X6_8, CarInfoData.CAR_X6, "Black", "Black", "None", 3289650, 0,304,true,78)
        },

        //911 Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_911_1, CarInfoData.CAR_911, "SkyBlue", "Blue", "None", 7326463, 25840),
                        new PaintInfo(PAINT_CAR_911_2, CarInfoData.CAR_911, "SilverWhite", "Blue", "None", 16777215, 6710886,302,true,76),
                        new PaintInfo(PAINT_CAR_911_3,CarInfoData.CAR_911, "CreamyYellow","Blue","None", 16774029, 11379296,303,true,77),
                        new PaintInfo(PAINT_CAR_911_4,CarInfoData.CAR_911, "SilverGray","Blue","None",13093587,5461342,303,true,77),
                        new PaintInfo(PAINT_CAR_911_5,CarInfoData.CAR_911, "BlueGreen", "Blue", "None", 49819, 21960,303,true,77),
                        new PaintInfo(PAINT_CAR_911_6,CarInfoData.CAR_911, "BeeYellow", "Blue", "None", 16766208, 16745984,304,true,78),
                        new PaintInfo(PAINT_CAR_911_7,CarInfoData.CAR_911, "RacingGreen", "Blue", "None", 4886656, 21316,304,true,78),
                        new PaintInfo(PAINT_CAR_911_8, CarInfoData.CAR_911, "Black", "Blue", "None", 3289650, 0,304,true,78)
        },

        //F458 Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_F458_1, CarInfoData.CAR_F458, "Red", "Black", "None", 16711680, 11796480),
                        new PaintInfo(PAINT_CAR_F458_2, CarInfoData.CAR_F458, "BeeYellow", "Black", "None", 16766208, 16745984,302,true,76),
                        new PaintInfo(PAINT_CAR_F458_3, CarInfoData.CAR_F458, "SilverGray", "Black", "None", 13093587, 5461342,303,true,77),
                        new PaintInfo(PAINT_CAR_F458_4, CarInfoData.CAR_F458, "IronGray", "Black", "V04_RedMap3", 6251643, 3422023,304,true,78),
                        new PaintInfo(PAINT_CAR_F458_5, CarInfoData.CAR_F458, "DarkRed", "Black", "V04_WhiteMap1", 9846860, 3277313,304,true,78),
                        new PaintInfo(PAINT_CAR_F458_6, CarInfoData.CAR_F458, "Black", "Black", "V04_RedMap2", 3289650, 0,304,true,78)
        },

        //Lp570 Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_LP570_1, CarInfoData.CAR_LP570, "Yellow","Black","None", 16776960, 16757760),
                        new PaintInfo(PAINT_CAR_LP570_2, CarInfoData.CAR_LP570, "White","Black","V02_BlackMap1", 16777215, 13421772,302,true,76),
                        new PaintInfo(PAINT_CAR_LP570_3, CarInfoData.CAR_LP570, "BrownOrange","Black","None", 16750848, 10040064,302,true,76),
                        new PaintInfo(PAINT_CAR_LP570_4, CarInfoData.CAR_LP570, "Purple","Black","None", 14237951, 7471826,303,true,77),
                        new PaintInfo(PAINT_CAR_LP570_5, CarInfoData.CAR_LP570, "IronGray","Black","None", 6251643, 3422023,304,true,78),
                        new PaintInfo(PAINT_CAR_LP570_6, CarInfoData.CAR_LP570, "BlueGreen","Black","None", 49819, 21960,304,true,78),
                        new PaintInfo(PAINT_CAR_LP570_7, CarInfoData.CAR_LP570, "FluorGreen","Black","V02_BlackMap1", 11075328, 2674432,304,true,78),
                        new PaintInfo(PAINT_CAR_LP570_8, CarInfoData.CAR_LP570, "Black","Black","None", 3289650, 0,304,true,78),
                        new PaintInfo(PAINT_CAR_LP570_9, CarInfoData.CAR_LP570, "Black","Black","V02_WhiteMap2", 3289650, 0,304,true,78)
        },

        //HX Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_HX_1, CarInfoData.CAR_HX, "KhaKi","Brown","None", 16244934, 7627846),
                        new PaintInfo(PAINT_CAR_HX_2, CarInfoData.CAR_HX, "SilverGray","Brown","V11_WhiteMap1", 13093587, 5461342,304,true,78),
                        new PaintInfo(PAINT_CAR_HX_3, CarInfoData.CAR_HX, "BrownOrange","Brown","None", 16750848, 10040064,304,true,78),
                        new PaintInfo(PAINT_CAR_HX_4, CarInfoData.CAR_HX, "Black","Brown","None", 3289650, 0,304,true,78)
        },

        //Mustang Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_MUSTANG_1, CarInfoData.CAR_MUSTANG, "SilverWhite","Black","V07_BlueMap1", 16777215, 6710886),
                        new PaintInfo(PAINT_CAR_MUSTANG_2, CarInfoData.CAR_MUSTANG, "SapphireBlue","Black","V07_WhiteMap1", 1310910, 300,302,true,76),
                        new PaintInfo(PAINT_CAR_MUSTANG_3, CarInfoData.CAR_MUSTANG, "DarkRed","Black","V07_WhiteMap1", 9846860, 3277313,303,true,77),
                        new PaintInfo(PAINT_CAR_MUSTANG_4, CarInfoData.CAR_MUSTANG, "SkyBlue","Black","V07_WhiteMap1", 7326463, 25840,303,true,77),
                        new PaintInfo(PAINT_CAR_MUSTANG_5, CarInfoData.CAR_MUSTANG, "SilverGray","Black","V07_BlackMap1", 13093587, 5461342,304,true,78),
                        new PaintInfo(PAINT_CAR_MUSTANG_6, CarInfoData.CAR_MUSTANG, "Black","Black","V07_RedMap1", 3289650, 0,304,true,78)
        },

        //Veneno Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_VENENO_1, CarInfoData.CAR_VENENO, "White","Black","V12_BlackMap1", 16777215, 13421772),
                        new PaintInfo(PAINT_CAR_VENENO_2, CarInfoData.CAR_VENENO, "Red","Black","V12_BlackMap1", 16711680, 11796480,304,true,78),
                        new PaintInfo(PAINT_CAR_VENENO_3, CarInfoData.CAR_VENENO, "Green","Black","V12_BlackMap1", 4701184, 30464,304,true,78),
                        new PaintInfo(PAINT_CAR_VENENO_4, CarInfoData.CAR_VENENO, "IronGray","Black","V12_BlackMap1", 6251643, 3422023,304,true,78)
        },

        //Veyron Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_VEYRON_1, CarInfoData.CAR_VEYRON, "Black","Blue","V03_RedMap2", 3289650, 0),
                        new PaintInfo(PAINT_CAR_VEYRON_2, CarInfoData.CAR_VEYRON, "Black","Blue","V03_RedMap1", 3289650, 0,302,true,76),
                        new PaintInfo(PAINT_CAR_VEYRON_3, CarInfoData.CAR_VEYRON, "Yellow","Brown","V03_BlackMap2", 16776960, 16757760,303,true,77),
                        new PaintInfo(PAINT_CAR_VEYRON_4, CarInfoData.CAR_VEYRON, "BlackBlue","Blue","V03_BlueMap2",8152, 0,304,true,78),
                        new PaintInfo(PAINT_CAR_VEYRON_5, CarInfoData.CAR_VEYRON, "White","Blue","V03_BlueMap2", 16777215, 13421772,304,true,78),
                        new PaintInfo(PAINT_CAR_VEYRON_6, CarInfoData.CAR_VEYRON, "IronGray","Blue", "V03_WhiteMap1",6251643, 3422023,304,true,78)
        },

        //Agera Data
        new PaintInfo[]{ new PaintInfo(PAINT_CAR_AGERA_1, CarInfoData.CAR_AGERA, "Red","Black","V08_BlackMap1", 16711680, 11796480),
                        new PaintInfo(PAINT_CAR_AGERA_2, CarInfoData.CAR_AGERA, "Yellow","Black", "V08_BlackMap1",16776960, 16757760,302,true,76),
                        new PaintInfo(PAINT_CAR_AGERA_3, CarInfoData.CAR_AGERA, "SilverGray","Black","V08_BlueMap2", 13093587, 5461342,303,true,77),
                        new PaintInfo(PAINT_CAR_AGERA_4, CarInfoData.CAR_AGERA, "White","Black","V08_RedMap2", 16777215, 13421772,303,true,77),
                        new PaintInfo(PAINT_CAR_AGERA_5, CarInfoData.CAR_AGERA, "BlueGreen","Blue","V08_WhiteMap2", 49819, 21960,304,true,78),
                        new PaintInfo(PAINT_CAR_AGERA_6, CarInfoData.CAR_AGERA, "BrownOrange","Brown","V08_BlackMap2", 16750848, 10040064,304,true,78),
                        new PaintInfo(PAINT_CAR_AGERA_7, CarInfoData.CAR_AGERA, "IronGray","Blue","V08_WhiteMap2",6251643, 3422023,304,true,78),
                        new PaintInfo(PAINT_CAR_AGERA_8, CarInfoData.CAR_AGERA, "Black","Blue","V08_RedMap2", 3289650, 0,304,true,78)
        }
    };
}

/// <summary>
/// Static lookups that rescan PaintInfoData.datas on every call and keep no cache.
/// </summary>
public class PaintInfoModel
{
    /// <summary>
    /// Returns the group whose element 0 has CarId equal to carId, or a new empty array when none
    /// matches, so loops over the result need no null check. The array returned is the table's own,
    /// so writing into it changes the table for every later caller.
    /// </summary>
    public static PaintInfo[] GetPaintList(int carId)
    {
        // The scan matches on CarId instead of indexing by carId, so the group order need not
        // follow the car id values.
        for(int i = 0; i < PaintInfoData.datas.Length; i++)
        {
            // Only element 0 is compared, which relies on every entry of a group sharing its car.
            // An empty group would make this index throw IndexOutOfRangeException.
            if (carId == PaintInfoData.datas[i][0].CarId)
            {
                return PaintInfoData.datas[i];
            }
        }

        return new PaintInfo[0];
    }

    /// <summary>
    /// Scans every slot of every group, up to 74 comparisons, and returns the first entry whose Id
    /// equals id. If two entries shared an Id, the one earlier in the table would win.
    /// </summary>
    public static PaintInfo GetPaintInfo(int id)
    {
        for (int i = 0; i < PaintInfoData.datas.Length; i++)
        {            
            for (int j = 0; j < PaintInfoData.datas[i].Length; j++)
            {
                if (id == PaintInfoData.datas[i][j].Id)
                {
                    return PaintInfoData.datas[i][j];
                }
            }
        }

        // Reached when no entry in any group matches, so callers must handle null.
        return null;
    }

    /// <summary>
    /// Resolves the car's group through GetPaintList and then picks from it with the array
    /// overload. An unknown carId yields an empty array, which that overload cannot index.
    /// </summary>
    public static PaintInfo GetRandomPaint(int carId)
    {
        PaintInfo[] listPaints = GetPaintList(carId);
        return GetRandomPaint(listPaints);
    }

    /// <summary>
    /// Returns a random element of paintArray. The array must be non-null and non-empty, since an
    /// empty array leaves no valid index and the indexing throws.
    /// </summary>
    public static PaintInfo GetRandomPaint(PaintInfo[] paintArray)
    {
        // The int overload of UnityEngine.Random.Range excludes its upper bound, so for the eight
        // X6 paints it yields 0 to 7, each a valid index.
        int randomNumber = Random.Range(0, paintArray.Length);
        return paintArray[randomNumber];
    }

    /// <summary>
    /// Passes every entry of every group to GameSettings.UnlockPaint in table order, 74 calls in
    /// all, with no check of what is already unlocked.
    /// </summary>
    public static void UnlockAll()
    {
        for (int i = 0; i < PaintInfoData.datas.Length; i++)
        {
            for (int j = 0; j < PaintInfoData.datas[i].Length; j++)
            {
                // Each call receives the shared PaintInfo object held in the table.
                GameSettings.UnlockPaint(PaintInfoData.datas[i][j]);
            }
        }
    }
}
