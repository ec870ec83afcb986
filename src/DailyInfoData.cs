/*
 * Fixed table of the seven daily awards, addressed by the DAY_ constants.
 */
using UnityEngine;

public class DailyInfoData{
	public const int DAY_1 = 0;
	public const int DAY_2 = 1;
	public const int DAY_3 = 2;
	public const int DAY_4 = 3;
	public const int DAY_5 = 4;
	public const int DAY_6 = 5;
	public const int DAY_7 = 6;
	/// <summary>
	/// Equals datas.Length, so valid day indices run from 0 to 6.
	/// </summary>
	public const int _ID_MAX = 7;
	
	/// <summary>
	/// Entries follow day order, so datas[DAY_3] holds Id 2 and the 5000 coin award.
	/// </summary>
	public static readonly DailyInfo[] datas = new DailyInfo[]{
		new DailyInfo(DAY_1, "coin", "item_coin", 5, 2000),	
		new DailyInfo(DAY_2, "magnet", "item_magnet", 10, 5),
		new DailyInfo(DAY_3, "coin", "item_coin", 5, 5000),
		new DailyInfo(DAY_4, "n2o", "item_n2o", 8, 5),
		new DailyInfo(DAY_5, "coin", "item_coin", 5, 10000),
		new DailyInfo(DAY_6, "dash", "item_dash", 9, 5),
		new DailyInfo(DAY_7, "diamond", "item_diamond", 6, 10),
	};
	
	
}
