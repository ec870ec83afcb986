/*
 * Holds the fixed table of every gift, built once when the class is first used. Each named
 * constant is the position of its gift in datas, and model lookups index datas with those
 * constants, so the array order must follow them. Each row passes the GiftInfo constructor an id,
 * a type string, three text ids, up to five content type and value pairs, a purchase id and a
 * total diamond value. Each constructor queries car, chapter, purchase, text and settings data, so
 * those sources must be usable before this table is first touched.
 */
using GameData;

public class GiftInfoData
{
	#region init
	/// <summary>
	/// Row indices into datas. Each equals the id passed as the first constructor argument of its
	/// row, so GiftInfoModel.GetGiftInfoById(GIFT_RICHPACK) returns the row built with
	/// GIFT_RICHPACK.
	/// </summary>
	public const int GIFT_ITEMPACK = 0;
	public const int GIFT_FIRSTPAY = 1;
	/// <summary>
	/// Shares the firstpay type string with GIFT_FIRSTPAY, so a type search for firstpay returns
	/// both rows. GetFirstPayGiftInfo returns only GIFT_FIRSTPAY or GIFT_SPECIALPACK1.
	/// </summary>
	public const int GIFT_FIRSTPAY_IOS = 2;
	public const int GIFT_BEGINNER = 3;
	public const int GIFT_ADVANCED = 4;
	/// <summary>
	/// The n2o, dash and magnet gifts are the only rows whose types make IsGot always report false.
	/// </summary>
	public const int GIFT_N2O = 5;
	public const int GIFT_DASH = 6;
	public const int GIFT_MAGNET = 7;
	/// <summary>
	/// Its car value 2 is the same bit as GIFT_TESTCAR_AE86, but the drift type keeps this row out
	/// of GetGiftInfoByCarId.
	/// </summary>
	public const int GIFT_DRIFT = 8;
	/// <summary>
	/// Shares the drift type with GIFT_DRIFT. GetDriftGiftInfo returns this row, not GIFT_DRIFT.
	/// </summary>
	public const int GIFT_DRIFT2 = 9;
	/// <summary>
	/// Each test car row holds one car item whose value has a single bit set, from 2 for this row
	/// up to 2048 for GIFT_TESTCAR_AGERA. GetGiftInfoByCarId tests bit carId of that value. So car
	/// id 1 finds this row (1 &lt;&lt; 1 = 2), and car id 11 finds GIFT_TESTCAR_AGERA (1 &lt;&lt;
	/// 11 = 2048).
	/// </summary>
	public const int GIFT_TESTCAR_AE86 = 10;
	public const int GIFT_TESTCAR_CAMARO = 11;
	public const int GIFT_TESTCAR_X6 = 12;
	public const int GIFT_TESTCAR_911 = 13;
	public const int GIFT_TESTCAR_F458 = 14;
	public const int GIFT_TESTCAR_LP570 = 15;
	public const int GIFT_TESTCAR_HX = 16;
	public const int GIFT_TESTCAR_MUSTANG = 17;
	public const int GIFT_TESTCAR_VENENO = 18;
	public const int GIFT_TESTCAR_VEYRON = 19;
	public const int GIFT_TESTCAR_AGERA = 20;
	/// <summary>
	/// Uses all five content slots and carries car value 512, the same bit as GIFT_TESTCAR_VENENO.
	/// Because its type is superpack, GetGiftInfoByCarId skips it.
	/// </summary>
	public const int GIFT_SUPERPACK = 21;
	/// <summary>
	/// Battle rows pass null as purchase id, so their BuyId is -1. The fourth row of each battle
	/// group has coins instead of diamonds and a total value of 15.
	/// </summary>
	public const int GIFT_BATTLE_TIME1 = 22;
	public const int GIFT_BATTLE_TIME2 = 23;
	public const int GIFT_BATTLE_TIME3 = 24;
	public const int GIFT_BATTLE_TIME4 = 25;
	public const int GIFT_BATTLE_IMPACT1 = 26;
	public const int GIFT_BATTLE_IMPACT2 = 27;
	public const int GIFT_BATTLE_IMPACT3 = 28;
	public const int GIFT_BATTLE_IMPACT4 = 29;
	public const int GIFT_BATTLE_DRIFT1 = 30;
	public const int GIFT_BATTLE_DRIFT2 = 31;
	public const int GIFT_BATTLE_DRIFT3 = 32;
	public const int GIFT_BATTLE_DRIFT4 = 33;
	/// <summary>
	/// The chapter item value 1 becomes an index into ChapterInfoData.datas, so that table needs at
	/// least two entries. The car item value 2 also sets carId through the car lookup.
	/// </summary>
	public const int GIFT_UNLOCKPACK = 34;
	/// <summary>
	/// Each special pack fills only the first slot, so its item list has one entry. The type string
	/// is spelled speacilpack, as in the enum, and must stay identical for the string comparisons
	/// to match.
	/// </summary>
	public const int GIFT_SPECIALPACK1 = 35;
	public const int GIFT_SPECIALPACK2 = 36;
	public const int GIFT_SPECIALPACK3 = 37;
	/// <summary>
	/// Fills all five slots, giving five items.
	/// </summary>
	public const int GIFT_RICHPACK = 38;
	/// <summary>
	/// Equals the number of rows, 39. The last index is GIFT_RICHPACK, 38.
	/// </summary>
	public const int _ID_MAX = 39;
	#endregion

	/// <summary>
	/// Rows are listed in constant order. Inserting a row anywhere but the end shifts every later
	/// row away from its constant.
	/// </summary>
	public static readonly GiftInfo[] datas = new GiftInfo[]
	{
		new GiftInfo(GIFT_ITEMPACK, GiftInfo.TypeEnum.itempack.ToString(), 61, 100, 139, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             ItemTypeEnum.dash.ToString(), 10,
		             ItemTypeEnum.magnet.ToString(), 10,
		             null, null, 
		             null, null, 
		             19, 40),
		new GiftInfo(GIFT_FIRSTPAY, GiftInfo.TypeEnum.firstpay.ToString(), 62, 101, 140, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             ItemTypeEnum.coin.ToString(), 20000,
		             ItemTypeEnum.dash.ToString(), 5,
		             null, null, 
		             null, null, 
		             null, 40),
		new GiftInfo(GIFT_FIRSTPAY_IOS, GiftInfo.TypeEnum.firstpay.ToString(), 63, 102, 141, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             ItemTypeEnum.coin.ToString(), 40000,
		             ItemTypeEnum.dash.ToString(), 5,
		             null, null, 
		             null, null, 
		             null, 60),
		new GiftInfo(GIFT_BEGINNER, GiftInfo.TypeEnum.beginner.ToString(), 64, 103, 142, 
		             ItemTypeEnum.coin.ToString(), 20000,
		             ItemTypeEnum.car.ToString(), 4,
		             ItemTypeEnum.n2o.ToString(), 10,
		             null, null, 
		             null, null, 
		             41, 90),
		new GiftInfo(GIFT_ADVANCED, GiftInfo.TypeEnum.advanced.ToString(), 65, 104, 143, 
		             ItemTypeEnum.coin.ToString(), 40000,
		             ItemTypeEnum.car.ToString(), 64,
		             ItemTypeEnum.dash.ToString(), 20,
		             null, null, 
		             null, null, 
		             42, 240),
		new GiftInfo(GIFT_N2O, GiftInfo.TypeEnum.n2o.ToString(), 66, 105, 144, 
		             ItemTypeEnum.coin.ToString(), 5000,
		             ItemTypeEnum.n2o.ToString(), 20,
		             ItemTypeEnum.magnet.ToString(), 5,
		             null, null, 
		             null, null, 
		             43, 30),
		new GiftInfo(GIFT_DASH, GiftInfo.TypeEnum.dash.ToString(), 67, 106, 145, 
		             ItemTypeEnum.coin.ToString(), 5000,
		             ItemTypeEnum.dash.ToString(), 10,
		             ItemTypeEnum.n2o.ToString(), 5,
		             null, null, 
		             null, null, 
		             44, 30),
		new GiftInfo(GIFT_MAGNET, GiftInfo.TypeEnum.magnet.ToString(), 68, 107, 146, 
		             ItemTypeEnum.coin.ToString(), 5000,
		             ItemTypeEnum.magnet.ToString(), 15,
		             ItemTypeEnum.dash.ToString(), 5, 
		             null, null, 
		             null, null, 
		             45, 30),
		new GiftInfo(GIFT_DRIFT, GiftInfo.TypeEnum.drift.ToString(), 69, 108, 147, 
		             ItemTypeEnum.coin.ToString(), 10000,
		             ItemTypeEnum.car.ToString(), 2, 
		             ItemTypeEnum.magnet.ToString(), 10, 
		             null, null, 
		             null, null, 
		             46, 40),
		new GiftInfo(GIFT_DRIFT2, GiftInfo.TypeEnum.drift.ToString(), 70, 109, 148, 
		             ItemTypeEnum.coin.ToString(), 20000,
		             ItemTypeEnum.car.ToString(), 16, 
		             ItemTypeEnum.dash.ToString(), 10, 
		             null, null, 
		             null, null, 
		             47, 160),
		new GiftInfo(GIFT_TESTCAR_AE86, GiftInfo.TypeEnum.testcar.ToString(), 71, 110, 149, 
		             ItemTypeEnum.n2o.ToString(), 20,
		             ItemTypeEnum.car.ToString(), 2, 
		             ItemTypeEnum.magnet.ToString(), 20, 
		             null, null, 
		             null, null, 
		             48, 60),
		new GiftInfo(GIFT_TESTCAR_CAMARO, GiftInfo.TypeEnum.testcar.ToString(), 72, 111, 150, 
		             ItemTypeEnum.coin.ToString(), 10000,
		             ItemTypeEnum.car.ToString(), 4, 
		             ItemTypeEnum.dash.ToString(), 10, 
		             null, null, 
		             null, null, 
		             49, 90),
		new GiftInfo(GIFT_TESTCAR_X6, GiftInfo.TypeEnum.testcar.ToString(), 73, 112, 151, 
		             ItemTypeEnum.n2o.ToString(), 20,
		             ItemTypeEnum.car.ToString(), 8, 
		             ItemTypeEnum.magnet.ToString(), 20, 
		             null, null, 
		             null, null, 
		             50, 140),
		new GiftInfo(GIFT_TESTCAR_911, GiftInfo.TypeEnum.testcar.ToString(), 74, 113, 152, 
		             ItemTypeEnum.dash.ToString(), 15,
		             ItemTypeEnum.car.ToString(), 16, 
		             ItemTypeEnum.n2o.ToString(), 20, 
		             null, null, 
		             null, null, 
		             51, 170),
		new GiftInfo(GIFT_TESTCAR_F458, GiftInfo.TypeEnum.testcar.ToString(), 75, 114, 153, 
		             ItemTypeEnum.coin.ToString(), 20000,
		             ItemTypeEnum.car.ToString(), 32, 
		             ItemTypeEnum.dash.ToString(), 10, 
		             null, null, 
		             null, null, 
		             52, 220),
		new GiftInfo(GIFT_TESTCAR_LP570, GiftInfo.TypeEnum.testcar.ToString(), 76, 115, 154, 
		             ItemTypeEnum.coin.ToString(), 30000,
		             ItemTypeEnum.car.ToString(), 64, 
		             ItemTypeEnum.dash.ToString(), 15, 
		             null, null, 
		             null, null, 
		             53, 220),
		new GiftInfo(GIFT_TESTCAR_HX, GiftInfo.TypeEnum.testcar.ToString(), 77, 116, 155, 
		             ItemTypeEnum.coin.ToString(), 40000,
		             ItemTypeEnum.car.ToString(), 128, 
		             ItemTypeEnum.n2o.ToString(), 30, 
		             null, null, 
		             null, null, 
		             54, 270),
		new GiftInfo(GIFT_TESTCAR_MUSTANG, GiftInfo.TypeEnum.testcar.ToString(), 78, 117, 156,	
		             ItemTypeEnum.coin.ToString(), 40000,
		             ItemTypeEnum.car.ToString(), 256, 
		             ItemTypeEnum.dash.ToString(), 15, 
		             null, null, 
		             null, null, 
		             55, 320),
		new GiftInfo(GIFT_TESTCAR_VENENO, GiftInfo.TypeEnum.testcar.ToString(), 79, 118, 157, 
		             ItemTypeEnum.coin.ToString(), 30000,
		             ItemTypeEnum.car.ToString(), 512, 
		             ItemTypeEnum.dash.ToString(), 20, 
		             null, null, 
		             null, null, 
		             56, 320),
		new GiftInfo(GIFT_TESTCAR_VEYRON, GiftInfo.TypeEnum.testcar.ToString(), 80, 119, 158, 
		             ItemTypeEnum.coin.ToString(), 40000, 
		             ItemTypeEnum.car.ToString(), 1024, 
		             ItemTypeEnum.dash.ToString(), 15, 
		             null, null, 
		             null, null, 
		             57, 570),
		new GiftInfo(GIFT_TESTCAR_AGERA, GiftInfo.TypeEnum.testcar.ToString(), 81, 120, 159, 
		             ItemTypeEnum.coin.ToString(), 80000, 
		             ItemTypeEnum.car.ToString(), 2048, 
		             ItemTypeEnum.dash.ToString(), 20,
		             null, null, 
		             null, null, 
		             58, 570),
		new GiftInfo(GIFT_SUPERPACK, GiftInfo.TypeEnum.superpack.ToString(), 82, 121, 160, 
		             ItemTypeEnum.car.ToString(), 512,
		             ItemTypeEnum.dash.ToString(), 20,
		             ItemTypeEnum.magnet.ToString(), 20,
		             ItemTypeEnum.n2o.ToString(), 20,
		             ItemTypeEnum.coin.ToString(), 120000,
		             59, 450),
		new GiftInfo(GIFT_BATTLE_TIME1, GiftInfo.TypeEnum.battle.ToString(), 83, 122, 161, 
		             ItemTypeEnum.dash.ToString(), 20,
		             ItemTypeEnum.diamond.ToString(), 100, 
		             ItemTypeEnum.n2o.ToString(), 20,
		             null, null, 
		             null, null, 
		             null, 260),
		new GiftInfo(GIFT_BATTLE_TIME2, GiftInfo.TypeEnum.battle.ToString(), 84, 123, 162, 
		             ItemTypeEnum.dash.ToString(), 15,
		             ItemTypeEnum.diamond.ToString(), 60, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             null, null, 
		             null, null, 
		             null, 140),
		new GiftInfo(GIFT_BATTLE_TIME3, GiftInfo.TypeEnum.battle.ToString(), 85, 124, 163, 
		             ItemTypeEnum.dash.ToString(), 10,
		             ItemTypeEnum.diamond.ToString(), 30, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             null, null, 
		             null, null, 
		             null, 80),
		new GiftInfo(GIFT_BATTLE_TIME4, GiftInfo.TypeEnum.battle.ToString(), 86, 125, 164, 
		             ItemTypeEnum.n2o.ToString(), 5,
		             ItemTypeEnum.coin.ToString(), 3000, 
		             ItemTypeEnum.magnet.ToString(), 5,
		             null, null, 
		             null, null, 
		             null, 15),
		new GiftInfo(GIFT_BATTLE_IMPACT1, GiftInfo.TypeEnum.battle.ToString(), 87, 126, 165, 
		             ItemTypeEnum.dash.ToString(), 20,
		             ItemTypeEnum.diamond.ToString(), 150, 
		             ItemTypeEnum.n2o.ToString(), 20,
		             null, null, 
		             null, null, 
		             null, 310),
		new GiftInfo(GIFT_BATTLE_IMPACT2, GiftInfo.TypeEnum.battle.ToString(), 88, 127, 166, 
		             ItemTypeEnum.dash.ToString(), 15,
		             ItemTypeEnum.diamond.ToString(), 90, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             null, null, 
		             null, null, 
		             null, 190),
		new GiftInfo(GIFT_BATTLE_IMPACT3, GiftInfo.TypeEnum.battle.ToString(), 89, 128, 167, 
		             ItemTypeEnum.dash.ToString(), 10,
		             ItemTypeEnum.diamond.ToString(), 45, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             null, null, 
		             null, null, 
		             null, 130),
		new GiftInfo(GIFT_BATTLE_IMPACT4, GiftInfo.TypeEnum.battle.ToString(), 90, 129, 168, 
		             ItemTypeEnum.n2o.ToString(), 5,
		             ItemTypeEnum.coin.ToString(), 3000, 
		             ItemTypeEnum.magnet.ToString(), 5,
		             null, null, 
		             null, null, 
		             null, 15),
		new GiftInfo(GIFT_BATTLE_DRIFT1, GiftInfo.TypeEnum.battle.ToString(), 91, 130, 169, 
		             ItemTypeEnum.dash.ToString(), 20,
		             ItemTypeEnum.diamond.ToString(), 200, 
		             ItemTypeEnum.n2o.ToString(), 20,
		             null, null, 
		             null, null, 
		             null, 360),
		new GiftInfo(GIFT_BATTLE_DRIFT2, GiftInfo.TypeEnum.battle.ToString(), 92, 131, 170, 
		             ItemTypeEnum.dash.ToString(), 15,
		             ItemTypeEnum.diamond.ToString(), 120, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             null, null, 
		             null, null, 
		             null, 240),
		new GiftInfo(GIFT_BATTLE_DRIFT3, GiftInfo.TypeEnum.battle.ToString(), 93, 132, 171, 
		             ItemTypeEnum.dash.ToString(), 10,
		             ItemTypeEnum.diamond.ToString(), 60, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             null, null, 
		             null, null, 
		             null, 180),
		new GiftInfo(GIFT_BATTLE_DRIFT4, GiftInfo.TypeEnum.battle.ToString(), 94, 133, 172, 
		             ItemTypeEnum.n2o.ToString(), 5,
		             ItemTypeEnum.coin.ToString(), 3000, 
		             ItemTypeEnum.magnet.ToString(), 5,
		             null, null, 
		             null, null, 
		             null, 15),
		new GiftInfo(GIFT_UNLOCKPACK, GiftInfo.TypeEnum.unlockpack.ToString(), 95, 134, 174, 
		             ItemTypeEnum.chapter.ToString(), 1, 
		             ItemTypeEnum.car.ToString(), 2, 
		             ItemTypeEnum.dash.ToString(), 10, 
		             null, null, 
		             null, null, 
		             60, 60),
		new GiftInfo(GIFT_SPECIALPACK1, GiftInfo.TypeEnum.speacilpack.ToString(), 96, 135, 175, 
		             ItemTypeEnum.coin.ToString(), 1000,
		             null, null, 
		             null, null, 
		             null, null, 
		             null, null, 
		             61, 1),
		new GiftInfo(GIFT_SPECIALPACK2, GiftInfo.TypeEnum.speacilpack.ToString(), 97, 136, 176, 
		             ItemTypeEnum.diamond.ToString(), 1,
		             null, null,
		             null, null,
		             null, null,
		             null, null,
		             62, 1),
		new GiftInfo(GIFT_SPECIALPACK3, GiftInfo.TypeEnum.speacilpack.ToString(), 98, 137, 177, 
		             ItemTypeEnum.n2o.ToString(), 1,
		             null, null,
		             null, null,
		             null, null,
		             null, null,
		             63, 1),
		new GiftInfo(GIFT_RICHPACK, GiftInfo.TypeEnum.richpack.ToString(), 99, 138, 178, 
		             ItemTypeEnum.diamond.ToString(), 600,
		             ItemTypeEnum.coin.ToString(), 30000, 
		             ItemTypeEnum.n2o.ToString(), 10,
		             ItemTypeEnum.dash.ToString(), 10,
		             ItemTypeEnum.magnet.ToString(), 10,
		             64, 670),
	};
}
