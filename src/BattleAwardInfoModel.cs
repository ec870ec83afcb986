/*
 * Holds the four battle award tiers and finds one by table index or by rank. The tiers cover rank
 * 1, ranks 2 to 3, ranks 4 to 10 and ranks 11 upward, and each gives gifts for match types 1, 2
 * and 5.
 */
using UnityEngine;

public class BattleAwardInfoData {

    public BattleAwardInfoData()
    {
    }

    public static readonly BattleAwardInfo[] datas = new BattleAwardInfo[]{
                        new BattleAwardInfo("ico_medal_1", 773, 777, new Color(0.8f, 0.4f, 0), new Color(1, 0, 1), 1, 1, 
			                 new int[,]{
                              {1, 22}, 
                              {2, 26}, 
                              {5, 30}}),

                        new BattleAwardInfo("ico_medal_2", 774, 778, new Color(0.4f, 0.4f, 0.4f), new Color(1, 0, 0), 2, 3, 
                     new int[,]{
                              {1, 23}, 
                              {2, 27}, 
                              {5, 31}}),

                        new BattleAwardInfo("ico_medal_3", 775, 779, new Color(0.6f, 0.2f, 0), new Color(1, 0.8f, 0), 4, 10, 
                     new int[,]{
                              {1, 24}, 
                              {2, 28}, 
                              {5, 32}}),

                        new BattleAwardInfo(null, 776, 780, Color.white, new Color(0.6f, 0.6f, 0.6f), 11, null, 
                     new int[,]{
                              {1, 25}, 
                              {2, 29}, 
                              {5, 33}})
        };
}

public class BattleAwardInfoModel {
    
    public BattleAwardInfoModel()
    {
    }

    public static BattleAwardInfo GetAwardInfo(int index)
    {
        // There is no range check, so an index outside 0 to 3 throws.
        return BattleAwardInfoData.datas[index];
    }

    public static BattleAwardInfo GetAwardInfoByRank(int rank)
    {
        foreach (BattleAwardInfo info in BattleAwardInfoData.datas)
        {
            int? start = info.RangeStart;
            int? end = info.RangeEnd;
            // Bounds are inclusive and a null bound is open, and the first match in table order
            // wins; for example, rank 7 falls in the 4 to 10 tier.
            if ((start == null || rank >= start)
                && (end == null || rank <= end))
            {
                return info;
            }
        }
        // Reached by ranks that no tier covers, such as 0 or below, which then get the open-ended
        // tier.
        return GetAwardInfoLast();
    }

    public static BattleAwardInfo GetAwardInfoLast()
    {
        BattleAwardInfo info = null;
        foreach (BattleAwardInfo tempInfo in BattleAwardInfoData.datas)
        {
            int? start = tempInfo.RangeStart;
            int? end = tempInfo.RangeEnd;
            // Picks the first tier with a start but no end, here the 11-upward tier; if none fits,
            // it falls back to the last table entry.
            if (start != null && end == null)
            {
                info = tempInfo;
                break;
            }
        }
        if (info == null)
        {
            info = BattleAwardInfoData.datas[BattleAwardInfoData.datas.Length - 1];
        }
        return info;
    }

    public static int GetAwardCount()
    {
        return BattleAwardInfoData.datas.Length;
    }
}
