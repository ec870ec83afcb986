/*
 * Reads the battle record from GameSettings. BattleAble is false when the record is missing, its
 * id is not positive, or it is already ready, and RaceCount needs the record to be non-null.
 */
using UnityEngine;

public class BattleInfoModel {
    
    public BattleInfoModel()
    {
    }

    public static EntityBattleInfo BattleInfo
    {
        get
        {
            return GameSettings.BattleInfo;
        }
    }

    public static bool BattleAble
    {
        get
        {
			if (BattleInfo == null || BattleInfo.id <= 0 || BattleInfo.IsReady)
            {
                return false;
            }
			return true;
        }
    }

    public static int RaceCount
    {
        get
        {
            return BattleInfo.raceList.Count;
        }
    }

}
