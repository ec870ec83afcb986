/*
 * Holds per-carrier tables of payment codes indexed by pay point. Game buy ids are mapped to pay
 * points through a lookup table that is scanned row by row.
 */
using UnityEngine;

public class PaymentSettings
{	
    /// <summary>
    /// Pay points 0 to 9, which are the values GetPayPointFromBuyID returns and the indexes used
    /// into the PayPointInfo tables.
    /// </summary>
    public enum PayPointNum
	{
		DIAMOND1 = 0,
		DIAMOND2 = 1,
		DIAMOND3 = 2,
		DIAMOND4 = 3,
		
		COIN1 = 4,
		COIN2 = 5,
		COIN3 = 6,
		COIN4 = 7,
		
		GIFT_SPECIAL = 8,
		GIFT_RICH = 9
    }
	
	// For MM pay
	public static string[] PayPointInfo_MM = new string[]
	{
		"<MM_APP_ID>01",	// PayPointInfo_MM[0]
		"<MM_APP_ID>02", "<MM_APP_ID>07", "<MM_APP_ID>03", "<MM_APP_ID>04", "<MM_APP_ID>05", "<MM_APP_ID>06", "<MM_APP_ID>08", "<MM_APP_ID>10",	// [1-8]
		"<MM_APP_ID>09"	// 超值豪华大礼包 PayPointInfo_MM[9]
	};

	// For CU NET pay
	public static string[,] PayPointInfo_CU = new string[,]{
		{"001"}, 
		{"002"}, {"007"}, {"003"}, {"004"}, {"005"}, {"006"}, {"008"}, {"010"},
		{"009"}
	};

	// For China Telecome pay
	public static string[] PayPointInfo_CT = new string[]
	{
		"5160394",	// PayPointInfo_CT[0]
		"5160395", "5160400", "5160396", "5160397", "5160398", "5160399", "5160401", string.Empty, // [1-8]
		"5160402"	// 超值豪华大礼包 PayPointInfo_CT[9]
	};

	// For China MobilePay pay
	public static object[,] PayPointInfo_CM = new object[,]
	{
		{true, "001"}, {true, "002"}, {true, "003"}, {false, "004"}, {false, "005"}, {false, "006"}, {false, "007"}, {false, "008"}, {false, "009"}, {false, "010"},	// [0-9]
		{false, "011"},
		{false, "011"},
		{false, "012"}
	};

	// For IOS_APPSTORE pay
	public static string[] PayPointInfo_APPSTORE = new string[]
	{
		"com.example.drift2.diamond1",
		"com.example.drift2.d2",
		"com.example.drift2.d3",
    	"com.example.drift2.d4"
	};

    /// <summary>
    /// For Qihoo
    /// </summary>
    public static string[] PayPointInfo_QIHOO = new string[]
	{
        "<QIHOO_APP_ID>_7543",
        "<QIHOO_APP_ID>_7544",
        "<QIHOO_APP_ID>_7549",
        "<QIHOO_APP_ID>_7545",
        "<QIHOO_APP_ID>_7546",
        "<QIHOO_APP_ID>_7547",
        "<QIHOO_APP_ID>_7548",
        "<QIHOO_APP_ID>_7550",
        string.Empty,
        "<QIHOO_APP_ID>_7551"

    };
	/// <summary>
	/// Each row is {buy id, second id, pay point}, and several buy ids can share a pay point; 61,
	/// 62 and 63 all map to 8.
	/// </summary>
	private readonly static int[,] BuyIDsToPayPoint = new int[,]
	{
		{21, 33, 0},
		{22, 34, 1},
		{23, 35, 2},
		{24, 36, 3},
        {25, 37, 4},

        {26, 38, 5},
        {27, 39, 6},
        {28, 40, 7},

        {61, 61, 8},
		{62, 62, 8},
		{63, 63, 8},
		{64, 64, 9}
	};
    /// <summary>
    /// Sorry for not using dictionary...
    /// </summary>
	public static int GetPayPointFromBuyID(int buyId) {
		// Length counts every element of the 2D array, so 36 / 3 gives the 12 rows.
		int length = BuyIDsToPayPoint.Length / 3;
		for (int i = 0; i < length; i++) {
			// Only the first column is compared, so buyId 24 returns 3, while 36, which appears
			// only in the second column, finds no match.
			if (BuyIDsToPayPoint[i, 0] == buyId) {
				return BuyIDsToPayPoint[i, 2];
			}
		}
		// Unmatched buy ids fall back to pay point 0, the same result as a real match on 21.
		return 0;
	}
}
