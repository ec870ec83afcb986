/*
 * Defines the assistant's level table and the static accessors over it. Level n lives at index
 * n-1, and GameSettings.AssistantLevel holds the current level. CurrentAssistantInfo caches a
 * mutable copy of that row, UpgradeAssistant raises the level and refreshes the copy, and
 * NextAssistantInfo reports the gain in each stat at the next level.
 */
using UnityEngine;

public class AssistantInfoData
{

    public AssistantInfoData()
    {
    }

    /// <summary>
    /// There are 25 levels. Each step adds 0.5 s to one of N2O, dash and magnet in turn, and from
    /// level 3 on adds 0.01 to the coin rate; levels 2 to 25 use purchase ids 79 to 102.
    /// </summary>
    public static readonly AssistantInfo[] datas = {
        new AssistantInfo(1, 0, 0 ,0, 0, null),
        new AssistantInfo(2, 0.5f, 0 ,0, 0.1f, 79),
        new AssistantInfo(3, 0.5f, 0.5f ,0, 0.11f, 80),
        new AssistantInfo(4, 0.5f, 0.5f ,0.5f, 0.12f, 81),
        new AssistantInfo(5, 1, 0.5f ,0.5f, 0.13f, 82),
        new AssistantInfo(6, 1, 1 ,0.5f, 0.14f, 83),
        new AssistantInfo(7, 1, 1 ,1, 0.15f, 84),
        new AssistantInfo(8, 1.5f, 1 ,1, 0.16f, 85),
        new AssistantInfo(9, 1.5f, 1.5f ,1, 0.17f, 86),
        new AssistantInfo(10, 1.5f, 1.5f,  1.5f, 0.18f, 87),
        new AssistantInfo(11, 2f, 1.5f ,1.5f, 0.19f, 88),
        new AssistantInfo(12, 2f, 2f ,1.5f, 0.20f, 89),
        new AssistantInfo(13, 2f, 2f, 2, 0.21f, 90),
        new AssistantInfo(14, 2.5f, 2f ,2, 0.22f, 91),
        new AssistantInfo(15, 2.5f, 2.5f ,2, 0.23f, 92),
        new AssistantInfo(16, 2.5f, 2.5f, 2.5f, 0.24f, 93),
        new AssistantInfo(17, 3f, 2.5f ,2.5f, 0.25f, 94),
        new AssistantInfo(18, 3f, 3f ,2.5f, 0.26f, 95),
        new AssistantInfo(19, 3f, 3f, 3, 0.27f, 96),
        new AssistantInfo(20, 3.5f, 3f ,3, 0.28f, 97),
        new AssistantInfo(21, 3.5f, 3.5f ,3, 0.29f, 98),
        new AssistantInfo(22, 3.5f, 3.5f ,3.5f, 0.30f, 99),
        new AssistantInfo(23, 4f, 3.5f ,3.5f, 0.31f, 100),
        new AssistantInfo(24, 4f, 4f ,3.5f, 0.32f, 101),
        new AssistantInfo(25, 4f, 4f, 4, 0.33f, 102),

    };
}

public class AssistantInfoModel {

    public AssistantInfoModel()
    {
    }

    private static int maxLevel = -1;
    public static int MaxLevel
    {
        get
        {
            // Computed on first read from the table length, 25, and reused afterwards.
            if (maxLevel < 0)
            {
                maxLevel = AssistantInfoData.datas.Length;
            }
            return maxLevel;
        }
    }

    private static AssistantInfo maxAssistantInfo;
    public static AssistantInfo MaxAssistantInfo
    {
        get
        {
            if (maxAssistantInfo == null)
            {
                maxAssistantInfo = AssistantInfoData.datas[MaxLevel - 1];
            }
            return maxAssistantInfo;
        }
    }

    private static AssistantInfo currentAssistantInfo;
    /// <summary>
    /// Cached on first read, as a copy of the level's bonuses so that upgrades leave the table as
    /// it is; later level changes must go through UpgradeAssistant to stay in sync.
    /// </summary>
    public static AssistantInfo CurrentAssistantInfo
    {
        get
        {
            if (currentAssistantInfo == null)
            {
                AssistantInfo info = AssistantInfoData.datas[GameSettings.AssistantLevel - 1];
                currentAssistantInfo = new AssistantInfo(info.AdditionN2O, info.AdditionDash, info.AdditionMagnet, info.AdditionCross, info.AdditionCoin);
            }
            return currentAssistantInfo;
        }
    }

    public static void UpgradeAssistant()
    {
        if (GameSettings.AddAssistantLevel())
        {
            // Writes through the cached field, so CurrentAssistantInfo must have been read first;
            // otherwise this throws once the level rises.
            currentAssistantInfo.Upgrade(AssistantInfoData.datas[GameSettings.AssistantLevel - 1]);
        }
    }

    public static AssistantInfo NextAssistantInfo()
    {
        int nextLevel = GameSettings.AssistantLevel + 1;
        // At the top level, 25, there is no next row and null is returned; the level must also be
        // at least 1 for the two lookups below.
        if (nextLevel > MaxLevel)
        {
            return null;
        }
        AssistantInfo nextInfo = AssistantInfoData.datas[GameSettings.AssistantLevel];
        AssistantInfo currentInfo = AssistantInfoData.datas[GameSettings.AssistantLevel - 1];
        // Example at level 3: level 4 minus level 3 gives N2O 0, dash 0, magnet 0.5 and coin about
        // 0.01, with purchase id 81. Cross is not passed, so it stays 0.
        return new AssistantInfo(nextInfo.Level, nextInfo.AdditionN2O - currentInfo.AdditionN2O,
            nextInfo.AdditionDash - currentInfo.AdditionDash, nextInfo.AdditionMagnet - currentInfo.AdditionMagnet,
            nextInfo.AdditionCoin - currentInfo.AdditionCoin, nextInfo.BuyId);
    }

	

}
