/// <summary>
/// Counts and shortage checks over EquipInfoData.
/// </summary>
public class EquipInfoModel
{
    /// <summary>
    /// Fewer than this many of a prop counts as lacking it.
    /// </summary>
    public const int COUNT_LACK = 3;

    public static int GetTotalCount()
    {
        return EquipInfoData.datas.Length;
    }

    public static bool IsAnyEquipLack()
    {
        foreach (EquipInfo item in EquipInfoData.datas)
        {
            if (item.Count < COUNT_LACK)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Null when the level's mode recommends no prop or the player has enough of it. Otherwise the
    /// arguments of text 547 and the prop: mode name, prop name, COUNT_LACK, the count one
    /// purchase gives, then the EquipInfo.
    /// </summary>
    public static object[] CheckEquipLackInfo(LevelInfo levelInfo)
    {
        int equipId = levelInfo.ModeInfo.EquipId;
        if (equipId < 0)
        {
            return null;
        }

        EquipInfo equipInfo = EquipInfoData.datas[equipId];
        if (equipInfo.Count >= COUNT_LACK)
        {
            return null;
        }

        BuyInfo buyInfo = BuyInfoModel.GetInfo(equipInfo.BuyId);
        return new object[] { i18n.GetString(levelInfo.ModeInfo.NameId), i18n.GetString(equipInfo.NameId), COUNT_LACK, buyInfo.Item, equipInfo };
    }
}
