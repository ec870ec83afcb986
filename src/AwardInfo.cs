/*
 * Describes the rewards for one level: per-rank results, a break-record value, two treasure pools
 * and a default coin amount. The constructor turns one base number into per-rank values using the
 * three ratio constants. It also resolves both treasure group names through TreasureInfoModel. The
 * two random-treasure properties then draw from those pools by a weighted roll.
 */
using fastJSON;
using UnitySelfLibrary;

public class AwardInfo
{
    public const float RATIO_GOLD = 1f;
    public const float RATIO_SILVER = 0.7f;
    public const float RATIO_COPPER = 0.5f;

    private int levelId;
    /// <summary>
    /// Six slots, but the constructor fills only 0 to 2; slots 3 to 5 stay 0 unless the setter
    /// replaces the array.
    /// </summary>
    private int[] award2ResultArray = new int[6];
    private int award2BreakRecord;
    private TreasureInfo[] normalTreasureArray;
    private TreasureInfo[] specialTreasureArray;
    private int defaultAwardCoin;

    public AwardInfo() { }
    public AwardInfo(int levelId, int award2Result, int award2BreakRecord, string normalTreasureGroup, 
        string specialTreasureGroup, int defaultAwardCoin)
    {
        LevelId = levelId;
        // The int casts truncate toward zero; a base of 500 gives 500 for rank 0 and 250 for rank
        // 2.
        award2ResultArray[0] = (int)(award2Result * RATIO_GOLD);
        award2ResultArray[1] = (int)(award2Result * RATIO_SILVER);
        award2ResultArray[2] = (int)(award2Result * RATIO_COPPER);
        Award2BreakRecord = award2BreakRecord;
        NormalTreasureArray = TreasureInfoModel.GetTreasureArray(normalTreasureGroup);
        SpecialTreasureArray = TreasureInfoModel.GetTreasureArray(specialTreasureGroup);
        DefaultAwardCoin = defaultAwardCoin;
    }

    public int GetAward2Result(int rank)
    {
        // A rank below 0 or past the array's last index throws IndexOutOfRangeException.
        return award2ResultArray[rank];
    }

    public TreasureInfo RandomNormalTreasure
    {
        get
        {
            return GetRandomTreasure(normalTreasureArray);
        }
    }

    public TreasureInfo RandomSpecialTreasure
    {
        get
        {
            return GetRandomTreasure(specialTreasureArray);
        }
    }

    private TreasureInfo GetRandomTreasure(TreasureInfo[] array)
    {
        // The integer overload excludes the upper bound, so the roll is 1 to 99.
        int random = UnityEngine.Random.Range(1, 100);

        int count = 0;
        // Walks a running total of Ratio: with ratios 30 and 70, rolls 1 to 30 pick the first
        // entry and 31 to 99 the second. An empty array, or ratios summing to less than the roll,
        // yields null.
        for (int i = 0; i < array.Length; ++i)
        {
            count += array[i].Ratio;
            if (random <= count)
            {
                return array[i];
            }
        }
        return null;
    }

    public int LevelId
    {
        get { return levelId; }
        set { levelId = value; }
    }
    public int[] Award2ResultArray
    {
        get { return award2ResultArray; }
        set { award2ResultArray = value; }
    }
    public int Award2BreakRecord
    {
        get { return award2BreakRecord; }
        set { award2BreakRecord = value; }
    }
    public TreasureInfo[] NormalTreasureArray
    {
        get { return normalTreasureArray; }
        set 
        {
            normalTreasureArray = value;
        }
    }
    public TreasureInfo[] SpecialTreasureArray
    {
        get { return specialTreasureArray; }
        set 
        { 
            specialTreasureArray = value;
        }
    }
    public int DefaultAwardCoin
    {
        get { return defaultAwardCoin; }
        set { defaultAwardCoin = value; }
    }
}
