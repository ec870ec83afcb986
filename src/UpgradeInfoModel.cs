/*
 * Looks up a car's upgrade row and counts its crash levels.
 */
using System;

public class UpgradeInfoModel : System.Object {

	public UpgradeInfoModel()
	{}

	/// <summary>
	/// Returns the table's own row, not a copy, or an empty array when no row matches.
	/// </summary>
	public static UpgradeInfo[] GetUpgradeArray(int carId)
	{
        for (int i = 0; i < UpgradeInfoData.datas.Length; ++i)
        {
            if (carId == UpgradeInfoData.datas[i][0].CarId)
            {
                return UpgradeInfoData.datas[i];
            }
        }
        return new UpgradeInfo[0];
	}

	/// <summary>
	/// Starts at 1 and adds one per entry with a positive Step2Crash. Two such entries give 3, and
	/// an empty array gives 1.
	/// </summary>
	public static int GetCrashLevelCount(UpgradeInfo[] upgradeArray)
	{
        int level = 1;
        foreach (UpgradeInfo item in upgradeArray)
        {
            if (item.Step2Crash > 0)
            {
                ++level;
            }
        }
        return level;
	}
}
