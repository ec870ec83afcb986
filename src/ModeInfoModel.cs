using UnityEngine;

public class ModeInfoModel
{
    /// <summary>
    /// The modes in id order, as LevelInfo.ModeId and the battle match types number them: rank,
    /// time, impact, coin, survivor, drift. The recommended equipment follows the loading tips
    /// (n2o for rank and time, dash for impact and survivor, magnet for coin); drift has none.
    /// </summary>
    private static readonly ModeInfo[] datas = new ModeInfo[]
    {
        //          id, name, sub name, goal, icon              , award title colour          , equipment
        new ModeInfo(RaceConst.MODE_CIRCUIT, 193, 200, 206, "ico_mode_rank"    , new Color(1f, 0.6f, 0f)   , EquipInfoData.EQUIP_N2O),
        new ModeInfo(RaceConst.MODE_TIMEATTACK, 194, 201, 207, "ico_mode_time"    , new Color(0f, 0.8f, 1f)   , EquipInfoData.EQUIP_N2O),
        new ModeInfo(RaceConst.MODE_IMPACT, 195, 202, 208, "ico_mode_impact"  , new Color(1f, 0.2f, 0.2f) , EquipInfoData.EQUIP_DASH),
        new ModeInfo(RaceConst.MODE_COIN, 196, 203, 209, "ico_mode_coin"    , new Color(1f, 0.8f, 0f)   , EquipInfoData.EQUIP_MAGNET),
        new ModeInfo(RaceConst.MODE_SURVIVAL, 197, 204, 210, "ico_mode_survivor", new Color(0.4f, 1f, 0.4f) , EquipInfoData.EQUIP_DASH),
        new ModeInfo(RaceConst.MODE_DRIFT, 198, 205, 211, "ico_mode_drift"   , new Color(0.8f, 0.4f, 1f) , null)
    };

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public static ModeInfo GetModeInfo(int id)
    {
        foreach (ModeInfo item in datas)
        {
            if (id == item.Id)
            {
                return item;
            }
        }

        return null;
    }
}
