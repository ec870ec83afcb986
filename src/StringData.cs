/// <summary>
/// Holds every localized text of the game in one static two-dimensional table, read as
/// data[language, id]: a language constant selects the row and a string ID constant selects the
/// entry. The ID constants run without gaps from 0 to 830, and each is simply the position of its
/// text inside both language rows, so the two rows must list the same entries in the same order.
/// _LANGUAGE_COUNT and _ID_MAX equal the table's two dimensions. Many entries contain composite
/// format items such as {0} in string.Format syntax, and bracketed hex color markers closed by [-].
/// </summary>
public class StringData {
	/// <summary>
	/// Language constants are the first index into data: 0 selects the Chinese row and 1 the
	/// English row, so data[LANGUAGE_English, STR_BTN_GET] yields "Get" while
	/// data[LANGUAGE_Chinese, STR_BTN_GET] yields the Chinese label. Any other value,
	/// _LANGUAGE_COUNT included, is outside the first dimension and throws
	/// IndexOutOfRangeException.
	/// </summary>
	public const int LANGUAGE_Chinese = 0;
	public const int LANGUAGE_English = 1;
	/// <summary>
	/// Equals the first dimension of data. Adding a language means raising this, raising the 2 in
	/// the array creation expression and appending a row with exactly _ID_MAX entries, because C#
	/// rejects a rectangular initializer whose lengths differ from the declared sizes.
	/// </summary>
	public const int _LANGUAGE_COUNT = 2;
	/// <summary>
	/// String IDs start here and form the second index into data; each value is the zero-based
	/// position of its entry in every row. Since the numbering is dense, inserting an entry
	/// anywhere but the end shifts every later position, so all following constants and both rows
	/// must change together; the compiler catches a wrong row length but not an entry placed in the
	/// wrong slot.
	/// </summary>
	public const int STR_DAILY_TITLE = 0;
	/// <summary>
	/// Takes one format argument: string.Format on the English entry with 3 gives "The 3 day".
	/// </summary>
	public const int STR_DAILY_NUM = 1;
	/// <summary>
	/// Takes two format arguments, {0} before the multiplication sign and {1} after it (an asterisk
	/// in English); a string.Format call with only one argument throws FormatException.
	/// </summary>
	public const int STR_DAILY_DESC = 2;
	public const int STR_BTN_GET = 3;
	/// <summary>
	/// The Chinese entry embeds a color-marked phrase and a newline, while the English entry is a
	/// single plain sentence, so the two rows need not share layout.
	/// </summary>
	public const int STR_TEST_DRIVE_USED = 4;
	/// <summary>
	/// The six item names at 5 to 10 keep the order coin, diamond, gas, N2O, dash, magnet. N2O,
	/// dash and magnet reappear as titles at 39 to 41 (name plus 31) and as descriptions at 314 to
	/// 316 (name plus 306), so an ID derived from one of these names needs those offsets, not one
	/// shared stride.
	/// </summary>
	public const int STR_ITEM_COIN = 5;
	public const int STR_ITEM_DIAMOND = 6;
	public const int STR_ITEM_GAS = 7;
	public const int STR_ITEM_N2O = 8;
	public const int STR_ITEM_DASH = 9;
	public const int STR_ITEM_MAGNET = 10;
	/// <summary>
	/// Four shop tab labels, 11 to 14. The rows are not literal translations: tab 2 reads as the
	/// coin name in Chinese but as "Exchange" in English.
	/// </summary>
	public const int STR_SHOP_TAB_1 = 11;
	public const int STR_SHOP_TAB_2 = 12;
	public const int STR_SHOP_TAB_3 = 13;
	public const int STR_SHOP_TAB_4 = 14;
	/// <summary>
	/// Both rows contain only the format item {0}, with the Chinese row adding a discount suffix
	/// after it, so one argument suffices in either language.
	/// </summary>
	public const int STR_SHOP_DISCOUNT = 15;
	/// <summary>
	/// Pack names fill 16 to 29 in runs: diamond packs 16 to 19, coin packs 20 to 23, the gas pack
	/// at 24, the item pack at 25 and car packs 26 to 29. The English diamond and coin names are
	/// bare size words, so the same English word appears under different IDs.
	/// </summary>
	public const int STR_ITEM_DIAMONDPACK_1 = 16;
	public const int STR_ITEM_DIAMONDPACK_2 = 17;
	public const int STR_ITEM_DIAMONDPACK_3 = 18;
	public const int STR_ITEM_DIAMONDPACK_4 = 19;
	public const int STR_ITEM_COINPACK_1 = 20;
	public const int STR_ITEM_COINPACK_2 = 21;
	public const int STR_ITEM_COINPACK_3 = 22;
	public const int STR_ITEM_COINPACK_4 = 23;
	/// <summary>
	/// The gas pack sits between the coin and item packs; its title at 38 is the last one that
	/// keeps the plain offset of 14.
	/// </summary>
	public const int STR_ITEM_GASPACK = 24;
	public const int STR_ITEM_ITEMPACK = 25;
	/// <summary>
	/// Car packs 1 to 4 take the IDs 26 to 29, so car pack n is 25 + n; their titles are 42 + n and
	/// their details 56 + n.
	/// </summary>
	public const int STR_ITEM_CARPACK_1 = 26;
	public const int STR_ITEM_CARPACK_2 = 27;
	public const int STR_ITEM_CARPACK_3 = 28;
	public const int STR_ITEM_CARPACK_4 = 29;
	/// <summary>
	/// Titles mirror the pack names at an offset of 14 for diamond, coin and gas packs (16 maps to
	/// 30, 24 to 38). The diamond, coin and gas titles each hold one {0} for a quantity, such as
	/// "Diamond {0}" with 60 giving "Diamond 60" in English.
	/// </summary>
	public const int STR_ITEM_DIAMONDPACK_1_TITLE = 30;
	public const int STR_ITEM_DIAMONDPACK_2_TITLE = 31;
	public const int STR_ITEM_DIAMONDPACK_3_TITLE = 32;
	public const int STR_ITEM_DIAMONDPACK_4_TITLE = 33;
	public const int STR_ITEM_COINPACK_1_TITLE = 34;
	public const int STR_ITEM_COINPACK_2_TITLE = 35;
	public const int STR_ITEM_COINPACK_3_TITLE = 36;
	public const int STR_ITEM_COINPACK_4_TITLE = 37;
	public const int STR_ITEM_GASPACK_TITLE = 38;
	/// <summary>
	/// These three single-item titles are inserted between the gas-pack title and the item-pack
	/// title, so from the item pack on the pack-to-title offset grows from 14 to 17 (25 maps to 42,
	/// 29 to 46).
	/// </summary>
	public const int STR_ITEM_N2O_TITLE = 39;
	public const int STR_ITEM_DASH_TITLE = 40;
	public const int STR_ITEM_MAGNET_TITLE = 41;
	/// <summary>
	/// Holds three item lines separated by "\n\r" and no format items; it is the first title that
	/// sits 17 after its pack name.
	/// </summary>
	public const int STR_ITEM_ITEMPACK_TITLE = 42;
	public const int STR_ITEM_CARPACK_1_TITLE = 43;
	public const int STR_ITEM_CARPACK_2_TITLE = 44;
	public const int STR_ITEM_CARPACK_3_TITLE = 45;
	public const int STR_ITEM_CARPACK_4_TITLE = 46;
	/// <summary>
	/// Details have no N2O, dash or magnet entries, so relative to the pack names the offset is a
	/// uniform 31 (16 maps to 47, 29 to 60). Relative to the titles it is 17 for diamond, coin and
	/// gas packs (30 to 47, 38 to 55) and 14 for the item and car packs (42 to 56, 46 to 60).
	/// </summary>
	public const int STR_ITEM_DIAMONDPACK_1_DETAIL = 47;
	public const int STR_ITEM_DIAMONDPACK_2_DETAIL = 48;
	public const int STR_ITEM_DIAMONDPACK_3_DETAIL = 49;
	public const int STR_ITEM_DIAMONDPACK_4_DETAIL = 50;
	public const int STR_ITEM_COINPACK_1_DETAIL = 51;
	public const int STR_ITEM_COINPACK_2_DETAIL = 52;
	public const int STR_ITEM_COINPACK_3_DETAIL = 53;
	public const int STR_ITEM_COINPACK_4_DETAIL = 54;
	/// <summary>
	/// The last detail that follows the 17-after-title rule; the next entry, the item-pack detail,
	/// is only 14 after its title at 42.
	/// </summary>
	public const int STR_ITEM_GASPACK_DETAIL = 55;
	/// <summary>
	/// From here the details track the titles at 14 apart again, because both blocks now list only
	/// packs; the car-pack details 57 to 60 each name two cars.
	/// </summary>
	public const int STR_ITEM_ITEMPACK_DETAIL = 56;
	public const int STR_ITEM_CARPACK_1_DETAIL = 57;
	public const int STR_ITEM_CARPACK_2_DETAIL = 58;
	public const int STR_ITEM_CARPACK_3_DETAIL = 59;
	public const int STR_ITEM_CARPACK_4_DETAIL = 60;
	/// <summary>
	/// Gift titles run from 61 to 99 as 39 gifts in a fixed order: item pack, two first-pay
	/// variants, beginner, advanced, three single-item gifts, two drift gifts, eleven test-car
	/// gifts, the super pack, twelve battle gifts, the unlock pack, three special packs and the
	/// rich pack. The matching detail entry is the title plus 39 for every gift, so 61 maps to 100
	/// and 99 to 138.
	/// </summary>
	public const int STR_GIFT_ITEMPACK_TITLE = 61;
	public const int STR_GIFT_FIRSTPAY_TITLE = 62;
	public const int STR_GIFT_FIRSTPAY_IOS_TITLE = 63;
	public const int STR_GIFT_BEGINNER_TITLE = 64;
	public const int STR_GIFT_ADVANCED_TITLE = 65;
	/// <summary>
	/// N2O, dash and magnet gift titles at 66 to 68 follow the item order used at 8 to 10, five
	/// lower than the item name IDs minus... so gift title = item name + 58 (8 maps to 66, 10 to
	/// 68).
	/// </summary>
	public const int STR_GIFT_N2O_TITLE = 66;
	public const int STR_GIFT_DASH_TITLE = 67;
	public const int STR_GIFT_MAGNET_TITLE = 68;
	/// <summary>
	/// Two drift gifts, 69 and 70; their Chinese details each name a different car in color markup.
	/// </summary>
	public const int STR_GIFT_DRIFT_TITLE = 69;
	public const int STR_GIFT_DRIFT2_TITLE = 70;
	/// <summary>
	/// The eleven test-car gifts use the same car order as the car names at 291 to 301, which begin
	/// one after the first car name at 290, so a test-car gift title is its car name ID minus 220
	/// (291 maps to 71, 301 to 81); the car at 290 has no test-car gift.
	/// </summary>
	public const int STR_GIFT_TESTCAR_AE86_TITLE = 71;
	public const int STR_GIFT_TESTCAR_CAMARO_TITLE = 72;
	public const int STR_GIFT_TESTCAR_X6_TITLE = 73;
	public const int STR_GIFT_TESTCAR_911_TITLE = 74;
	public const int STR_GIFT_TESTCAR_F458_TITLE = 75;
	public const int STR_GIFT_TESTCAR_LP570_TITLE = 76;
	public const int STR_GIFT_TESTCAR_HX_TITLE = 77;
	public const int STR_GIFT_TESTCAR_MUSTANG_TITLE = 78;
	public const int STR_GIFT_TESTCAR_VENENO_TITLE = 79;
	public const int STR_GIFT_TESTCAR_VEYRON_TITLE = 80;
	public const int STR_GIFT_TESTCAR_AGERA_TITLE = 81;
	/// <summary>
	/// The super pack is the only gift between the test-car run and the battle run, so it separates
	/// two blocks that each keep a constant stride.
	/// </summary>
	public const int STR_GIFT_SUPERPACK_TITLE = 82;
	/// <summary>
	/// Battle gifts form three groups of four in the order time, impact, drift, so group g (0 for
	/// time, 2 for drift) and tier t from 1 to 4 give 83 + 4g + t - 1; drift tier 4 is 94. In
	/// Chinese each group repeats the same four tier names that also appear at
	/// STR_BATTLE_AWARD_1_TITLE to STR_BATTLE_AWARD_4_TITLE.
	/// </summary>
	public const int STR_GIFT_BATTLE_TIME1_TITLE = 83;
	public const int STR_GIFT_BATTLE_TIME2_TITLE = 84;
	public const int STR_GIFT_BATTLE_TIME3_TITLE = 85;
	public const int STR_GIFT_BATTLE_TIME4_TITLE = 86;
	public const int STR_GIFT_BATTLE_IMPACT1_TITLE = 87;
	public const int STR_GIFT_BATTLE_IMPACT2_TITLE = 88;
	public const int STR_GIFT_BATTLE_IMPACT3_TITLE = 89;
	public const int STR_GIFT_BATTLE_IMPACT4_TITLE = 90;
	public const int STR_GIFT_BATTLE_DRIFT1_TITLE = 91;
	public const int STR_GIFT_BATTLE_DRIFT2_TITLE = 92;
	public const int STR_GIFT_BATTLE_DRIFT3_TITLE = 93;
	public const int STR_GIFT_BATTLE_DRIFT4_TITLE = 94;
	/// <summary>
	/// The unlock pack is the first gift after the battle run; its get-info entry sits 40 after its
	/// detail instead of 39, because the battle-finish get-info text is inserted just before it.
	/// </summary>
	public const int STR_GIFT_UNLOCKPACK_TITLE = 95;
	/// <summary>
	/// Three special packs at 96 to 98, so special pack n is 95 + n; in Chinese their details share
	/// one identical text.
	/// </summary>
	public const int STR_GIFT_SPECIALPACK1_TITLE = 96;
	public const int STR_GIFT_SPECIALPACK2_TITLE = 97;
	public const int STR_GIFT_SPECIALPACK3_TITLE = 98;
	public const int STR_GIFT_RICHPACK_TITLE = 99;
	/// <summary>
	/// Detail texts keep the title order exactly, 39 entries from 100 to 138, so detail = title +
	/// 39 holds across the whole gift list.
	/// </summary>
	public const int STR_GIFT_ITEMPACK_DETAIL = 100;
	public const int STR_GIFT_FIRSTPAY_DETAIL = 101;
	public const int STR_GIFT_FIRSTPAY_IOS_DETAIL = 102;
	public const int STR_GIFT_BEGINNER_DETAIL = 103;
	public const int STR_GIFT_ADVANCED_DETAIL = 104;
	public const int STR_GIFT_N2O_DETAIL = 105;
	public const int STR_GIFT_DASH_DETAIL = 106;
	public const int STR_GIFT_MAGNET_DETAIL = 107;
	public const int STR_GIFT_DRIFT_DETAIL = 108;
	public const int STR_GIFT_DRIFT2_DETAIL = 109;
	/// <summary>
	/// Test-car details 110 to 120 keep the car order, so each is its car name ID minus 181 (291
	/// maps to 110, 301 to 120); each Chinese entry highlights the car name in color markup and
	/// holds no format item.
	/// </summary>
	public const int STR_GIFT_TESTCAR_AE86_DETAIL = 110;
	public const int STR_GIFT_TESTCAR_CAMARO_DETAIL = 111;
	public const int STR_GIFT_TESTCAR_X6_DETAIL = 112;
	public const int STR_GIFT_TESTCAR_911_DETAIL = 113;
	public const int STR_GIFT_TESTCAR_F458_DETAIL = 114;
	public const int STR_GIFT_TESTCAR_LP570_DETAIL = 115;
	public const int STR_GIFT_TESTCAR_HX_DETAIL = 116;
	public const int STR_GIFT_TESTCAR_MUSTANG_DETAIL = 117;
	public const int STR_GIFT_TESTCAR_VENENO_DETAIL = 118;
	public const int STR_GIFT_TESTCAR_VEYRON_DETAIL = 119;
	public const int STR_GIFT_TESTCAR_AGERA_DETAIL = 120;
	public const int STR_GIFT_SUPERPACK_DETAIL = 121;
	/// <summary>
	/// The twelve battle details share one three-item format, {0}-{1} followed by {2} in color
	/// markup, so string.Format needs at least three arguments for the Chinese row or it throws
	/// FormatException.
	/// </summary>
	public const int STR_GIFT_BATTLE_TIME1_DETAIL = 122;
	public const int STR_GIFT_BATTLE_TIME2_DETAIL = 123;
	public const int STR_GIFT_BATTLE_TIME3_DETAIL = 124;
	public const int STR_GIFT_BATTLE_TIME4_DETAIL = 125;
	public const int STR_GIFT_BATTLE_IMPACT1_DETAIL = 126;
	public const int STR_GIFT_BATTLE_IMPACT2_DETAIL = 127;
	public const int STR_GIFT_BATTLE_IMPACT3_DETAIL = 128;
	public const int STR_GIFT_BATTLE_IMPACT4_DETAIL = 129;
	public const int STR_GIFT_BATTLE_DRIFT1_DETAIL = 130;
	public const int STR_GIFT_BATTLE_DRIFT2_DETAIL = 131;
	public const int STR_GIFT_BATTLE_DRIFT3_DETAIL = 132;
	public const int STR_GIFT_BATTLE_DRIFT4_DETAIL = 133;
	public const int STR_GIFT_UNLOCKPACK_DETAIL = 134;
	public const int STR_GIFT_SPECIALPACK1_DETAIL = 135;
	public const int STR_GIFT_SPECIALPACK2_DETAIL = 136;
	public const int STR_GIFT_SPECIALPACK3_DETAIL = 137;
	public const int STR_GIFT_RICHPACK_DETAIL = 138;
	/// <summary>
	/// Get-info texts keep the gift order but contain one extra entry, the battle-finish text at
	/// 173, which has no title or detail counterpart. Get-info is therefore detail plus 39 up to
	/// the fourth drift battle gift (133 maps to 172) and detail plus 40 from the unlock pack on
	/// (134 maps to 174, 138 to 178).
	/// </summary>
	public const int STR_GIFT_ITEMPACK_GETINFO = 139;
	/// <summary>
	/// Both first-pay get-info texts take one {0} for a diamond count in Chinese; the English
	/// entries contain no format item, and string.Format ignores surplus arguments, so passing the
	/// count works with either row.
	/// </summary>
	public const int STR_GIFT_FIRSTPAY_GETINFO = 140;
	public const int STR_GIFT_FIRSTPAY_IOS_GETINFO = 141;
	/// <summary>
	/// Seven get-info texts, 142 to 148, share one Chinese sentence with no format items, covering
	/// the beginner, advanced, three single-item and two drift gifts.
	/// </summary>
	public const int STR_GIFT_BEGINNER_GETINFO = 142;
	public const int STR_GIFT_ADVANCED_GETINFO = 143;
	public const int STR_GIFT_N2O_GETINFO = 144;
	public const int STR_GIFT_DASH_GETINFO = 145;
	public const int STR_GIFT_MAGNET_GETINFO = 146;
	public const int STR_GIFT_DRIFT_GETINFO = 147;
	public const int STR_GIFT_DRIFT2_GETINFO = 148;
	/// <summary>
	/// Test-car get-info texts 149 to 159 each take one {0} for a remaining time in Chinese;
	/// relative to the car names they are the car ID minus 142 (291 maps to 149).
	/// </summary>
	public const int STR_GIFT_TESTCAR_AE86_GETINFO = 149;
	public const int STR_GIFT_TESTCAR_CAMARO_GETINFO = 150;
	public const int STR_GIFT_TESTCAR_X6_GETINFO = 151;
	public const int STR_GIFT_TESTCAR_911_GETINFO = 152;
	public const int STR_GIFT_TESTCAR_F458_GETINFO = 153;
	public const int STR_GIFT_TESTCAR_LP570_GETINFO = 154;
	public const int STR_GIFT_TESTCAR_HX_GETINFO = 155;
	public const int STR_GIFT_TESTCAR_MUSTANG_GETINFO = 156;
	public const int STR_GIFT_TESTCAR_VENENO_GETINFO = 157;
	public const int STR_GIFT_TESTCAR_VEYRON_GETINFO = 158;
	public const int STR_GIFT_TESTCAR_AGERA_GETINFO = 159;
	/// <summary>
	/// Takes two format items in Chinese, the full value and the reduced price, both in diamonds;
	/// the rich-pack get-info at 178 uses the same two-item shape with currency units.
	/// </summary>
	public const int STR_GIFT_SUPERPACK_GETINFO = 160;
	/// <summary>
	/// The twelve battle get-info entries carry two format items in Chinese, days then hours left
	/// before settlement; only the Chinese entries contain format items, and since string.Format
	/// ignores unused arguments, passing both values is valid for either row.
	/// </summary>
	public const int STR_GIFT_BATTLE_TIME1_GETINFO = 161;
	public const int STR_GIFT_BATTLE_TIME2_GETINFO = 162;
	public const int STR_GIFT_BATTLE_TIME3_GETINFO = 163;
	public const int STR_GIFT_BATTLE_TIME4_GETINFO = 164;
	public const int STR_GIFT_BATTLE_IMPACT1_GETINFO = 165;
	public const int STR_GIFT_BATTLE_IMPACT2_GETINFO = 166;
	public const int STR_GIFT_BATTLE_IMPACT3_GETINFO = 167;
	public const int STR_GIFT_BATTLE_IMPACT4_GETINFO = 168;
	public const int STR_GIFT_BATTLE_DRIFT1_GETINFO = 169;
	public const int STR_GIFT_BATTLE_DRIFT2_GETINFO = 170;
	public const int STR_GIFT_BATTLE_DRIFT3_GETINFO = 171;
	public const int STR_GIFT_BATTLE_DRIFT4_GETINFO = 172;
	/// <summary>
	/// The only get-info ID without a matching title or detail; it is the reason the get-info
	/// offset changes from 39 to 40 after this point.
	/// </summary>
	public const int STR_GIFT_BATTLE_FINISH_GETINFO = 173;
	/// <summary>
	/// First get-info entry on the plus-40 side: unlock-pack detail 134 plus 40 gives 174.
	/// </summary>
	public const int STR_GIFT_UNLOCKPACK_GETINFO = 174;
	public const int STR_GIFT_SPECIALPACK1_GETINFO = 175;
	public const int STR_GIFT_SPECIALPACK2_GETINFO = 176;
	public const int STR_GIFT_SPECIALPACK3_GETINFO = 177;
	/// <summary>
	/// Last gift entry; two format items in Chinese, the full value and the current price, and
	/// string.Format needs both or it throws FormatException.
	/// </summary>
	public const int STR_GIFT_RICHPACK_GETINFO = 178;
	/// <summary>
	/// Button labels 179 and 180 follow the gift blocks and are independent of their offsets.
	/// </summary>
	public const int STR_BTN_GET_GIFT = 179;
	public const int STR_BTN_CHARGE_SOME = 180;
	public const int STR_LEVEL_SPECIAL = 181;
	public const int STR_LEVEL_NEW = 182;
	/// <summary>
	/// Six chapter headings, 183 to 188, so chapter n counted from 1 is 182 + n; the sixth heading
	/// names a test chapter in both rows.
	/// </summary>
	public const int STR_CHAPTER_1 = 183;
	public const int STR_CHAPTER_2 = 184;
	public const int STR_CHAPTER_3 = 185;
	public const int STR_CHAPTER_4 = 186;
	public const int STR_CHAPTER_5 = 187;
	public const int STR_CHAPTER_6 = 188;
	/// <summary>
	/// Unlock prompts at 189 to 192; the two descriptions differ only in whether the diamond-unlock
	/// alternative is shown, and they carry color markup but no format items.
	/// </summary>
	public const int STR_CHAPTER_UNLOCK_TITLE = 189;
	public const int STR_CHAPTER_UNLOCK_DESC = 190;
	public const int STR_CHAPTER_UNLOCK_DESC2 = 191;
	public const int STR_CHAPTER_UNLOCK = 192;
	/// <summary>
	/// Mode names 193 to 199 in the order rank, time, impact, coin, survivor, drift, test. Later
	/// mode blocks reuse the first six in this order, so for mode index m from 0 (rank) to 5
	/// (drift) the sub-mode name is 200 + m, description 206 + m, image text 214 + m, hint 221 + m
	/// and condition 240 + m.
	/// </summary>
	public const int STR_GAME_MODE_RANK = 193;
	public const int STR_GAME_MODE_TIME = 194;
	public const int STR_GAME_MODE_IMPACT = 195;
	public const int STR_GAME_MODE_COIN = 196;
	public const int STR_GAME_MODE_SURVIVOR = 197;
	public const int STR_GAME_MODE_DRIFT = 198;
	/// <summary>
	/// The test mode has a name and a hint (199 + 28 = 227) but no sub-mode, description, image
	/// text or condition; applying the sub-mode offset 7 to it lands on 206, the rank description.
	/// </summary>
	public const int STR_GAME_MODE_TEST = 199;
	/// <summary>
	/// Six sub-mode names with no test entry, so the block ends at 205 and the descriptions begin
	/// right after.
	/// </summary>
	public const int STR_GAME_SUB_MODE_RANK = 200;
	public const int STR_GAME_SUB_MODE_TIME = 201;
	public const int STR_GAME_SUB_MODE_IMPACT = 202;
	public const int STR_GAME_SUB_MODE_COIN = 203;
	public const int STR_GAME_SUB_MODE_SURVIVOR = 204;
	public const int STR_GAME_SUB_MODE_DRIFT = 205;
	/// <summary>
	/// Each Chinese description holds one {0} for the goal value in mode order: a finishing place,
	/// a total time, a car count, a coin count, remaining lives and a drift score.
	/// </summary>
	public const int STR_GAME_MODE_RANK_DESC = 206;
	public const int STR_GAME_MODE_TIME_DESC = 207;
	public const int STR_GAME_MODE_IMPACT_DESC = 208;
	public const int STR_GAME_MODE_COIN_DESC = 209;
	public const int STR_GAME_MODE_SURVIVOR_DESC = 210;
	public const int STR_GAME_MODE_DRIFT_DESC = 211;
	/// <summary>
	/// Two dismiss options for the mode tip at 212 and 213; they sit between the descriptions and
	/// the image texts, which is why image text is mode plus 21 rather than plus 19.
	/// </summary>
	public const int STR_GAME_MODE_TIP_SKIP = 212;
	public const int STR_GAME_MODE_TIP_DISABLE = 213;
	/// <summary>
	/// Six one-line mode slogans in mode order, 214 to 219, each without format items.
	/// </summary>
	public const int STR_GAME_MODE_RANK_IMG_TXT = 214;
	public const int STR_GAME_MODE_TIME_IMG_TXT = 215;
	public const int STR_GAME_MODE_IMPACT_IMG_TXT = 216;
	public const int STR_GAME_MODE_COIN_IMG_TXT = 217;
	public const int STR_GAME_MODE_SURVIVOR_IMG_TXT = 218;
	public const int STR_GAME_MODE_DRIFT_IMG_TXT = 219;
	/// <summary>
	/// Takes one {0} for an item name; it lies between the image texts and the hints and belongs to
	/// neither per-mode run.
	/// </summary>
	public const int STR_GAME_MODE_RECOMMEND = 220;
	/// <summary>
	/// Seven in-race captions, one per mode including test, in the same order as the names at 193
	/// to 199, so hint = mode name + 28 for all seven (193 maps to 221, 199 to 227).
	/// </summary>
	public const int STR_GAME_MODE_RANK_HINT = 221;
	public const int STR_GAME_MODE_TIME_HINT = 222;
	public const int STR_GAME_MODE_IMPACT_HINT = 223;
	public const int STR_GAME_MODE_COIN_HINT = 224;
	public const int STR_GAME_MODE_SURVIVOR_HINT = 225;
	public const int STR_GAME_MODE_DRIFT_HINT = 226;
	/// <summary>
	/// The test-mode caption is the last of the run and closes the only per-mode block that
	/// includes the test mode.
	/// </summary>
	public const int STR_GAME_MODE_TEST_HINT = 227;
	/// <summary>
	/// Short in-race notices: drift multiplier states at 228 to 230, impact failures for too little
	/// speed or too low an impact level at 231 and 232, and the lost-shield notice at 233.
	/// </summary>
	public const int STR_GAME_MODE_DRIFT_NODOUBLE = 228;
	public const int STR_GAME_MODE_DRIFT_DOUBLEX2 = 229;
	public const int STR_GAME_MODE_DRIFT_DOUBLEX3 = 230;
	public const int STR_GAME_MODE_IMPACT_SPEED_NOT = 231;
	public const int STR_GAME_MODE_IMPACT_LEVEL_NOT = 232;
	public const int STR_GAME_MODE_SURVIVOR_SHIELD_LOSS = 233;
	/// <summary>
	/// Four reward-table column headers, 234 to 237, so header n is 233 + n.
	/// </summary>
	public const int STR_GAME_MODE_TITLE_1 = 234;
	public const int STR_GAME_MODE_TITLE_2 = 235;
	public const int STR_GAME_MODE_TITLE_3 = 236;
	public const int STR_GAME_MODE_TITLE_4 = 237;
	public const int STR_GAME_MODE_RANK_CONDITION_1 = 238;
	public const int STR_GAME_MODE_RANK_CONDITION_2 = 239;
	/// <summary>
	/// Short condition labels in mode order, 240 to 245, each holding one {0} in Chinese for the
	/// goal value, such as "第 {0} 名" filled with 3 for the rank mode.
	/// </summary>
	public const int STR_GAME_MODE_RANK_CONDITION = 240;
	public const int STR_GAME_MODE_TIME_CONDITION = 241;
	public const int STR_GAME_MODE_IMPACT_CONDITION = 242;
	public const int STR_GAME_MODE_COIN_CONDITION = 243;
	public const int STR_GAME_MODE_SURVIVOR_CONDITION = 244;
	public const int STR_GAME_MODE_DRIFT_CONDITION = 245;
	/// <summary>
	/// Travel-direction labels, forward at 246 and backward at 247.
	/// </summary>
	public const int STR_MAP_FORWARD = 246;
	public const int STR_MAP_BACKWARD = 247;
	/// <summary>
	/// Takes one {0} for the lap count, for example 3 gives "3Lap" in English since the entry has
	/// no space.
	/// </summary>
	public const int STR_MAP_LAP = 248;
	/// <summary>
	/// Level-info captions 249 to 254, each a label that ends before the value it introduces.
	/// </summary>
	public const int STR_LEVEL_AWARD_DETAIL = 249;
	public const int STR_LEVEL_NEWRECORD = 250;
	public const int STR_LEVEL_HARD = 251;
	public const int STR_LEVEL_RACER = 252;
	public const int STR_LEVEL_RECOMMEND = 253;
	public const int STR_LEVEL_RESTRICTION = 254;
	/// <summary>
	/// The car-select button sits at 255, directly before the track names, so a track lookup with
	/// index 0 returns this label.
	/// </summary>
	public const int STR_BTN_SELECT_CAR = 255;
	/// <summary>
	/// Eight track names, 256 to 263, so track n counted from 1 is 255 + n.
	/// </summary>
	public const int STR_MAP_S01 = 256;
	public const int STR_MAP_S02 = 257;
	public const int STR_MAP_S03 = 258;
	public const int STR_MAP_S04 = 259;
	public const int STR_MAP_S05 = 260;
	public const int STR_MAP_S06 = 261;
	public const int STR_MAP_S07 = 262;
	public const int STR_MAP_S08 = 263;
	/// <summary>
	/// Twelve opponent display names, 264 to 275, so opponent n is 263 + n; the Chinese and English
	/// rows hold different names rather than translations.
	/// </summary>
	public const int STR_RACER_1 = 264;
	public const int STR_RACER_2 = 265;
	public const int STR_RACER_3 = 266;
	public const int STR_RACER_4 = 267;
	public const int STR_RACER_5 = 268;
	public const int STR_RACER_6 = 269;
	public const int STR_RACER_7 = 270;
	public const int STR_RACER_8 = 271;
	public const int STR_RACER_9 = 272;
	public const int STR_RACER_10 = 273;
	public const int STR_RACER_11 = 274;
	public const int STR_RACER_12 = 275;
	/// <summary>
	/// Two format items: the current score in color markup and the maximum, so arguments 570 and
	/// 1000 give "Performance [ffffff]570[-] / 1000" in English.
	/// </summary>
	public const int STR_PERFORMANCE = 276;
	/// <summary>
	/// Same caption as the hint at 227 in both languages but a separate ID, so changing one does
	/// not change the other.
	/// </summary>
	public const int STR_CAR_CURRENT = 277;
	/// <summary>
	/// Stat names 278 to 281 in the order speed, acceleration, control, impact; the upgrade
	/// explanations at 306 to 309 keep this order, each 28 higher.
	/// </summary>
	public const int STR_CAR_SPD = 278;
	public const int STR_CAR_ACC = 279;
	public const int STR_CAR_CON = 280;
	public const int STR_CAR_IMP = 281;
	/// <summary>
	/// Three impact-level labels; Chinese shows the digits 1 to 3 and English LOW, MEDIUM, HIGH, so
	/// level L from 1 to 3 maps to 281 + L.
	/// </summary>
	public const int STR_CAR_IMP_LOW = 282;
	public const int STR_CAR_IMP_MEDIUM = 283;
	public const int STR_CAR_IMP_HIGH = 284;
	/// <summary>
	/// Car-screen buttons, 285 to 289.
	/// </summary>
	public const int STR_BTN_BUY_CARPACK = 285;
	public const int STR_BTN_CAR_PAINT = 286;
	public const int STR_BTN_CAR_UPGRADE = 287;
	public const int STR_BTN_BUY_CAR = 288;
	public const int STR_BTN_CONTINUE = 289;
	/// <summary>
	/// Twelve car names, 290 to 301, in the fixed car order that the test-car gift, detail and
	/// get-info blocks follow from the second car on.
	/// </summary>
	public const int STR_CAR_WRANGLER = 290;
	/// <summary>
	/// First car with test-car gift entries; its name ID 291 minus 220, 181 and 142 gives its gift
	/// title 71, detail 110 and get-info 149.
	/// </summary>
	public const int STR_CAR_AE86 = 291;
	public const int STR_CAR_CAMARO = 292;
	public const int STR_CAR_X6 = 293;
	public const int STR_CAR_911 = 294;
	public const int STR_CAR_F458 = 295;
	public const int STR_CAR_LP570 = 296;
	public const int STR_CAR_HX = 297;
	public const int STR_CAR_MUSTANG = 298;
	public const int STR_CAR_VENENO = 299;
	public const int STR_CAR_VEYRON = 300;
	public const int STR_CAR_AGERA = 301;
	/// <summary>
	/// Three paint tiers, 302 to 304, so tier n counted from 1 is 301 + n.
	/// </summary>
	public const int STR_PAINT_BASEIC = 302;
	public const int STR_PAINT_CLASSIC = 303;
	public const int STR_PAINT_PRECIOUS = 304;
	/// <summary>
	/// Heading of the upgrade panel; the four stat explanations follow it directly.
	/// </summary>
	public const int STR_UPGRADE_TITLE = 305;
	/// <summary>
	/// Stat explanations in the order of 278 to 281, so each equals its stat name ID plus 28 (278
	/// maps to 306, 281 to 309).
	/// </summary>
	public const int STR_UPGRADE_SPD_INFO = 306;
	public const int STR_UPGRADE_ACC_INFO = 307;
	public const int STR_UPGRADE_CON_INFO = 308;
	public const int STR_UPGRADE_IMP_INFO = 309;
	/// <summary>
	/// Upgrade state labels: the maxed marker at 310 and the upgrade-all button at 311.
	/// </summary>
	public const int STR_UPGRADE_MAX = 310;
	public const int STR_UPGRADE_ALL = 311;
	/// <summary>
	/// Equip panel heading and the start button, 312 and 313.
	/// </summary>
	public const int STR_EQUIP_TITLE = 312;
	public const int STR_BTN_START = 313;
	/// <summary>
	/// Item descriptions for N2O, dash and magnet, each equal to its item name ID plus 306 (8 maps
	/// to 314, 10 to 316), set apart from the other item texts at 5 to 60.
	/// </summary>
	public const int STR_ITEM_N2O_DETAIL = 314;
	public const int STR_ITEM_DASH_DETAIL = 315;
	public const int STR_ITEM_MAGNET_DETAIL = 316;
	/// <summary>
	/// Pause menu buttons, 317 to 320, in the order resume, restart, settings, quit.
	/// </summary>
	public const int STR_BTN_RESUME = 317;
	public const int STR_BTN_RESTART = 318;
	public const int STR_BTN_SETTING = 319;
	public const int STR_BTN_QUIT = 320;
	/// <summary>
	/// Result screen captions, 321 to 325, with the test-drive variants at 324 and 325 following
	/// the normal hint and condition captions.
	/// </summary>
	public const int STR_RESULT_UNFINISHED = 321;
	public const int STR_RESULT_HINT = 322;
	public const int STR_RESULT_CONDITION_HINT = 323;
	public const int STR_RESULT_HINT_TEST = 324;
	public const int STR_RESULT_CONDITION_HINT_TEST = 325;
	/// <summary>
	/// Per-mode result texts from 326 to 338 come in pairs of achieved value then goal. The time
	/// mode has a third entry, the not-arrived text at 329, so the pairs after it start one higher:
	/// impact at 331, coin at 333, survivor at 335, drift at 337.
	/// </summary>
	public const int STR_RESULT_RANK = 326;
	public const int STR_RESULT_RANK_CONDITION = 327;
	public const int STR_RESULT_TIME = 328;
	/// <summary>
	/// Holds no format item in either row, unlike its neighbours, so it is shown as is when the
	/// time goal was not reached.
	/// </summary>
	public const int STR_RESULT_TIME_UNPASS = 329;
	public const int STR_RESULT_TIME_CONDITION = 330;
	public const int STR_RESULT_IMPACT = 331;
	public const int STR_RESULT_IMPACT_CONDITION = 332;
	public const int STR_RESULT_COIN = 333;
	public const int STR_RESULT_COIN_CONDITION = 334;
	public const int STR_RESULT_SURVIVOR = 335;
	public const int STR_RESULT_SURVIVOR_CONDITION = 336;
	public const int STR_RESULT_DRIFT = 337;
	public const int STR_RESULT_DRIFT_CONDITION = 338;
	/// <summary>
	/// Award screen labels, 339 to 341; 339 and 341 have the same text in both rows but stay
	/// separate IDs.
	/// </summary>
	public const int STR_BTN_GET_AWARD = 339;
	public const int STR_NEW_RECORD = 340;
	public const int STR_GET_AWARD_TITLE = 341;
	/// <summary>
	/// Medal captions; 343 is a color-marked fixed text with no format item.
	/// </summary>
	public const int STR_GET_MEDAL_HINT = 342;
	public const int STR_GET_MEDAL_CONDITION = 343;
	public const int STR_GET_MEDAL_ALL_RANK_CONDITION = 344;
	public const int STR_GET_MEDAL_ALL_TIME_CONDITION = 345;
	/// <summary>
	/// Coin caption followed by four breakdown labels at 347 to 350, so breakdown line n is 346 +
	/// n.
	/// </summary>
	public const int STR_GET_COIN_HINT = 346;
	public const int STR_GET_COIN_DETAIL_1 = 347;
	public const int STR_GET_COIN_DETAIL_2 = 348;
	public const int STR_GET_COIN_DETAIL_3 = 349;
	public const int STR_GET_COIN_DETAIL_4 = 350;
	/// <summary>
	/// Chest unlock notes: the first holds one {0} for the medal number, and 352 and 353 are fixed
	/// texts for the second and third medals in Chinese, so only 351 needs an argument.
	/// </summary>
	public const int STR_OPEN_TREASURE_INFO = 351;
	public const int STR_OPEN_TREASURE_2_INFO = 352;
	public const int STR_OPEN_TREASURE_3_INFO = 353;
	/// <summary>
	/// Navigation buttons after a race, 354 to 358.
	/// </summary>
	public const int STR_BTN_GET_AWARD_MAIN = 354;
	public const int STR_BTN_GET_AWARD_CONTINUE = 355;
	public const int STR_BTN_GO_UPGRADE = 356;
	public const int STR_BTN_GO_LEVEL = 357;
	public const int STR_BTN_GO_RETRY = 358;
	/// <summary>
	/// After its title, the COUP block stores name, info and price for COUP 1 and COUP 2 and only
	/// name and info for COUP 3, so the name of COUP k is 360 + 3(k - 1) and the block ends at 367.
	/// </summary>
	public const int STR_COUP_TITLE = 359;
	public const int STR_COUP_1_NAME = 360;
	public const int STR_COUP_1_INFO = 361;
	public const int STR_COUP_1_PRICE = 362;
	public const int STR_COUP_2_NAME = 363;
	public const int STR_COUP_2_INFO = 364;
	public const int STR_COUP_2_PRICE = 365;
	public const int STR_COUP_3_NAME = 366;
	public const int STR_COUP_3_INFO = 367;
	/// <summary>
	/// Main-screen buttons, 368 to 387, several as label and sub-label pairs: test drive 369 and
	/// 370, test-drive gift 371 and 372, first charge 374 and 375, charge 376 and 377.
	/// </summary>
	public const int STR_BTN_LICENSE_EXAM = 368;
	public const int STR_BTN_TEST_DRIVE = 369;
	public const int STR_BTN_TEST_DRIVE_SUB = 370;
	/// <summary>
	/// The sub-label at 372 holds one {0} for a remaining time in both rows; the other sub-labels
	/// have no format items.
	/// </summary>
	public const int STR_BTN_TEST_DRIVE_GIFT = 371;
	public const int STR_BTN_TEST_DRIVE_GIFT_SUB = 372;
	public const int STR_BTN_LOGIN_AWARD = 373;
	public const int STR_BTN_CHARGE_FIRST = 374;
	public const int STR_BTN_CHARGE_FIRST_SUB = 375;
	public const int STR_BTN_CHARGE = 376;
	public const int STR_BTN_CHARGE_SUB = 377;
	public const int STR_BTN_SERVICE = 378;
	public const int STR_BTN_COMMENT = 379;
	public const int STR_BTN_ASSISTANT = 380;
	public const int STR_BTN_CAR_SELECT = 381;
	/// <summary>
	/// Play buttons 382 to 385; in English 382 and 385 read the same, as do 383 and 384.
	/// </summary>
	public const int STR_BTN_PLAY_STORY = 382;
	public const int STR_BTN_PLAY_VERSUS = 383;
	public const int STR_BTN_PLAY_ONLINE = 384;
	public const int STR_BTN_PLAY_OFFLINE = 385;
	public const int STR_BTN_FEEDBACK = 386;
	public const int STR_BTN_RATING = 387;
	/// <summary>
	/// Service panel texts, 388 to 392.
	/// </summary>
	public const int STR_SERVICE_TITLE = 388;
	public const int STR_SERVICE_CONTENT = 389;
	public const int STR_SERVICE_BTN_FEEDBACK = 390;
	public const int STR_SERVICE_BTN_HELP = 391;
	public const int STR_SERVICE_COPYRIGHT = 392;
	/// <summary>
	/// About panel: six text lines at 394 to 399, the second holding one {0} for the game version.
	/// </summary>
	public const int STR_ABOUT_TITLE = 393;
	public const int STR_ABOUT_TEXT_1 = 394;
	public const int STR_ABOUT_TEXT_2 = 395;
	public const int STR_ABOUT_TEXT_3 = 396;
	public const int STR_ABOUT_TEXT_4 = 397;
	public const int STR_ABOUT_TEXT_5 = 398;
	public const int STR_ABOUT_TEXT_6 = 399;
	/// <summary>
	/// Four hint and value pairs at 400 to 407; each value sits directly after its hint, so value =
	/// hint + 1.
	/// </summary>
	public const int STR_ABOUT_TEL_HINT = 400;
	public const int STR_ABOUT_TEL_NUMBER = 401;
	public const int STR_ABOUT_IM_HINT = 402;
	public const int STR_ABOUT_IM_ID = 403;
	public const int STR_ABOUT_WEB_HINT = 404;
	public const int STR_ABOUT_WEB_ADD = 405;
	public const int STR_ABOUT_GROUP_HINT = 406;
	public const int STR_ABOUT_GROUP_ID = 407;
	/// <summary>
	/// Copy button and its confirmation at 408 and 409.
	/// </summary>
	public const int STR_ABOUT_BTN_COPY = 408;
	public const int STR_ABOUT_COPIED = 409;
	/// <summary>
	/// Settings labels 411 to 415, in the order control, view, music, sound, fluency mode.
	/// </summary>
	public const int STR_SETTING_TITLE = 410;
	public const int STR_SETTING_CONTRL = 411;
	public const int STR_SETTING_VIEW = 412;
	public const int STR_SETTING_BGM = 413;
	public const int STR_SETTING_SFX = 414;
	public const int STR_SETTING_FLUENCY = 415;
	/// <summary>
	/// Option values in pairs: key and gravity control at 416 and 417, standard and overhead view
	/// at 418 and 419, on and off at 420 and 421 for the toggles.
	/// </summary>
	public const int STR_SETTING_OPTION_KEY = 416;
	public const int STR_SETTING_OPTION_GRAVITY = 417;
	public const int STR_SETTING_OPTION_STANDARD = 418;
	public const int STR_SETTING_OPTION_OVERLOOK = 419;
	public const int STR_SETTING_OPTION_ON = 420;
	public const int STR_SETTING_OPTION_OFF = 421;
	/// <summary>
	/// Further settings buttons, 422 to 424.
	/// </summary>
	public const int STR_BTN_GUIDE = 422;
	public const int STR_BTN_PROFILE = 423;
	public const int STR_BTN_RESTORE = 424;
	/// <summary>
	/// Profile panel texts, 425 to 427.
	/// </summary>
	public const int STR_PROFILE_TITLE = 425;
	public const int STR_PROFILE_NAME = 426;
	public const int STR_PROFILE_HEAD = 427;
	/// <summary>
	/// Help panel heading; the questions and answers follow it interleaved.
	/// </summary>
	public const int STR_HELP_TITLE = 428;
	/// <summary>
	/// Thirteen question and answer pairs from 429, so question n is 427 + 2n and its answer is the
	/// next ID, 428 + 2n; n = 13 gives 453 and 454.
	/// </summary>
	public const int STR_HELP_Q1 = 429;
	public const int STR_HELP_A1 = 430;
	public const int STR_HELP_Q2 = 431;
	public const int STR_HELP_A2 = 432;
	public const int STR_HELP_Q3 = 433;
	public const int STR_HELP_A3 = 434;
	public const int STR_HELP_Q4 = 435;
	public const int STR_HELP_A4 = 436;
	public const int STR_HELP_Q5 = 437;
	public const int STR_HELP_A5 = 438;
	public const int STR_HELP_Q6 = 439;
	public const int STR_HELP_A6 = 440;
	public const int STR_HELP_Q7 = 441;
	public const int STR_HELP_A7 = 442;
	public const int STR_HELP_Q8 = 443;
	public const int STR_HELP_A8 = 444;
	public const int STR_HELP_Q9 = 445;
	public const int STR_HELP_A9 = 446;
	public const int STR_HELP_Q10 = 447;
	public const int STR_HELP_A10 = 448;
	public const int STR_HELP_Q11 = 449;
	public const int STR_HELP_A11 = 450;
	public const int STR_HELP_Q12 = 451;
	public const int STR_HELP_A12 = 452;
	public const int STR_HELP_Q13 = 453;
	public const int STR_HELP_A13 = 454;
	public const int STR_FEEDBACK_TITLE = 455;
	/// <summary>
	/// Assistant panel: level caption, then durations for four items at 457 to 460, the coin bonus
	/// caption at 461, and next-level, cost and upgrade labels at 462 to 464.
	/// </summary>
	public const int STR_ASSIST_LEVEL = 456;
	/// <summary>
	/// Item durations follow N2O, dash, magnet and then a fourth effect, the same first three items
	/// in the order of 8 to 10.
	/// </summary>
	public const int STR_ASSIST_N2O = 457;
	public const int STR_ASSIST_DASH = 458;
	public const int STR_ASSIST_MAGNET = 459;
	public const int STR_ASSIST_CROSS = 460;
	public const int STR_ASSIST_COIN = 461;
	public const int STR_ASSIST_LEVEL_NEXT = 462;
	public const int STR_ASSIST_NEED = 463;
	public const int STR_ASSIST_BTN_UPGRADE = 464;
	/// <summary>
	/// The loading text sits directly before the tips, so tip index 0 yields it.
	/// </summary>
	public const int STR_LOADING = 465;
	/// <summary>
	/// Forty-nine loading tips, 466 to 514, so tip n is 465 + n; a tip index outside 1 to 49 lands
	/// on the loading text at 465 or the dialog title at 515.
	/// </summary>
	public const int STR_TIP_1 = 466;
	public const int STR_TIP_2 = 467;
	public const int STR_TIP_3 = 468;
	public const int STR_TIP_4 = 469;
	public const int STR_TIP_5 = 470;
	public const int STR_TIP_6 = 471;
	public const int STR_TIP_7 = 472;
	public const int STR_TIP_8 = 473;
	public const int STR_TIP_9 = 474;
	public const int STR_TIP_10 = 475;
	public const int STR_TIP_11 = 476;
	public const int STR_TIP_12 = 477;
	public const int STR_TIP_13 = 478;
	public const int STR_TIP_14 = 479;
	public const int STR_TIP_15 = 480;
	public const int STR_TIP_16 = 481;
	public const int STR_TIP_17 = 482;
	public const int STR_TIP_18 = 483;
	public const int STR_TIP_19 = 484;
	public const int STR_TIP_20 = 485;
	public const int STR_TIP_21 = 486;
	public const int STR_TIP_22 = 487;
	public const int STR_TIP_23 = 488;
	public const int STR_TIP_24 = 489;
	public const int STR_TIP_25 = 490;
	public const int STR_TIP_26 = 491;
	public const int STR_TIP_27 = 492;
	public const int STR_TIP_28 = 493;
	public const int STR_TIP_29 = 494;
	public const int STR_TIP_30 = 495;
	public const int STR_TIP_31 = 496;
	public const int STR_TIP_32 = 497;
	public const int STR_TIP_33 = 498;
	public const int STR_TIP_34 = 499;
	public const int STR_TIP_35 = 500;
	public const int STR_TIP_36 = 501;
	public const int STR_TIP_37 = 502;
	public const int STR_TIP_38 = 503;
	public const int STR_TIP_39 = 504;
	public const int STR_TIP_40 = 505;
	public const int STR_TIP_41 = 506;
	public const int STR_TIP_42 = 507;
	public const int STR_TIP_43 = 508;
	public const int STR_TIP_44 = 509;
	public const int STR_TIP_45 = 510;
	public const int STR_TIP_46 = 511;
	public const int STR_TIP_47 = 512;
	public const int STR_TIP_48 = 513;
	public const int STR_TIP_49 = 514;
	/// <summary>
	/// Dialog and notice frame texts: two titles at 515 and 516, then confirm, cancel and
	/// notice-confirm buttons at 517 to 519.
	/// </summary>
	public const int STR_DIALOG_TITLE = 515;
	public const int STR_NOTICE_TITLE = 516;
	public const int STR_DIALOG_BTN_CONFIRM = 517;
	public const int STR_DIALOG_BTN_CANCEL = 518;
	public const int STR_NOTICE_BTN_CONFIRM = 519;
	/// <summary>
	/// Extra dialog button labels, 520 to 524, with the two give-up choices last.
	/// </summary>
	public const int STR_DIALOG_STILL_CONTINUE = 520;
	public const int STR_DIALOG_BTN_AUTO_SELECT = 521;
	public const int STR_DIALOG_BTN_BUY_IMMEDIATELY = 522;
	public const int STR_DIALOG_BTN_NOT_GIVEUP = 523;
	public const int STR_DIALOG_BTN_GIVEUP = 524;
	public const int STR_DIALOG_REGEISTER_GAME = 525;
	/// <summary>
	/// Purchase confirmations per diamond pack, each equal to the pack name ID plus 510 (16 maps to
	/// 526, 19 to 529), each with one {0} in both rows.
	/// </summary>
	public const int STR_DIALOG_BUY_DIAMONDPACK_1 = 526;
	public const int STR_DIALOG_BUY_DIAMONDPACK_2 = 527;
	public const int STR_DIALOG_BUY_DIAMONDPACK_3 = 528;
	public const int STR_DIALOG_BUY_DIAMONDPACK_4 = 529;
	/// <summary>
	/// Fixed confirmation with no format item in either row.
	/// </summary>
	public const int STR_DIALOG_DISCARD_GIFT = 530;
	/// <summary>
	/// Holds one {0} for a remaining time in the Chinese row only, so passing the time suits both
	/// rows.
	/// </summary>
	public const int STR_DIALOG_DONTGET_GIFT = 531;
	/// <summary>
	/// Two bulk-purchase confirmations, 532 and 533; the Chinese entries hold no format item, while
	/// the English upgrade entry at 533 holds one {0}.
	/// </summary>
	public const int STR_DIALOG_BUY_UPLOCK_LEVEL = 532;
	public const int STR_DIALOG_CAR_UP2MAX = 533;
	/// <summary>
	/// Shortage prompts: the coin and diamond entries each take one {0}, a diamond count in
	/// Chinese.
	/// </summary>
	public const int STR_DIALOG_NO_ENOUGH_COIN = 534;
	public const int STR_DIALOG_NO_ENOUGH_DIAMOND = 535;
	/// <summary>
	/// Takes three format items in Chinese, {0} for the missing item, then {1} and {2} for the
	/// count and item offered, while the English text uses only {0}; a call with fewer than three
	/// arguments throws FormatException for the Chinese row.
	/// </summary>
	public const int STR_DIALOG_NO_ENOUGH_ITEM = 536;
	/// <summary>
	/// One {0} for the item being bought again.
	/// </summary>
	public const int STR_DIALOG_ENOUGH_DIAMOND = 537;
	/// <summary>
	/// Two format items, the item that is already sufficient and the item being bought, in the same
	/// order in both rows.
	/// </summary>
	public const int STR_DIALOG_ENOUGH_ITEM = 538;
	/// <summary>
	/// Uses five format items, {0} to {4}, in Chinese and none in English; because string.Format
	/// ignores extra arguments, supplying all five works for both rows.
	/// </summary>
	public const int STR_DIALOG_PAY_NOT_ENOUGH = 539;
	/// <summary>
	/// Four car suggestions with one {0} for a car name in Chinese: 540 and 541 suggest buying and
	/// 542 and 543 suggest a car already owned, with control before impact in both pairs.
	/// </summary>
	public const int STR_DIALOG_CONTROL_NOT_ENOUGH = 540;
	public const int STR_DIALOG_IMPACT_NOT_ENOUGH = 541;
	public const int STR_DIALOG_CONTROL_NOT_ENOUGH_BUYED = 542;
	public const int STR_DIALOG_IMPACT_NOT_ENOUGH_BUYED = 543;
	/// <summary>
	/// Car state notices, 544 to 546.
	/// </summary>
	public const int STR_DIALOG_CAR_LEVEL_FULL = 544;
	public const int STR_DIALOG_CAR_LEVEL_IS_FULL = 545;
	public const int STR_DIALOG_CAR_GETTED = 546;
	/// <summary>
	/// Four format items in Chinese, read from the sentence as the level type, the item, the
	/// threshold count and the refill count; the English entry has none.
	/// </summary>
	public const int STR_DIALOG_ITEM_BUY_SUGGEST = 547;
	/// <summary>
	/// Two fixed notices, 548 and 549, with no format items.
	/// </summary>
	public const int STR_DIALOG_NO_ENOUGH_GAS = 548;
	public const int STR_DIALOG_GAME_RUN_SLOWLY = 549;
	/// <summary>
	/// One {0} for the unlocked name in both rows.
	/// </summary>
	public const int STR_DIALOG_UNLOCK_CHAPTER = 550;
	public const int STR_DIALOG_SKIP_TIP = 551;
	public const int STR_DIALOG_PAINT_CAR_LOCKED = 552;
	public const int STR_DIALOG_EXIT_GAME = 553;
	/// <summary>
	/// Version notices at 554 and 555.
	/// </summary>
	public const int STR_DIALOG_VERSION_EXPIRE = 554;
	public const int STR_TIP_VERSION_EXPIRE = 555;
	/// <summary>
	/// Payment status texts, 556 to 558.
	/// </summary>
	public const int STR_DIALOG_LOADING_PURCHASE = 556;
	public const int STR_DIALOG_LOADING_RESTORE = 557;
	public const int STR_DIALOG_PAY_FAILED = 558;
	/// <summary>
	/// Two format items in both rows, read as the reward name and its amount, such as "Get {0} {1}"
	/// in English.
	/// </summary>
	public const int STR_NOTICE_GET_AWARD = 559;
	/// <summary>
	/// Punctuation fragments for text built at run time: list separator, left and right bracket,
	/// multiply sign and colon, then the currency sign, the ten-thousand unit and the multiple word
	/// at 565 to 567. Chinese mostly uses full-width forms and English ASCII, so a joined string
	/// should take every fragment from the same row as its words.
	/// </summary>
	public const int STR_COMMON_SEPARATOR_CAESURA = 560;
	public const int STR_COMMON_SEPARATOR_BRACKET_LEFT = 561;
	public const int STR_COMMON_SEPARATOR_BRACKET_RIGHT = 562;
	public const int STR_COMMON_SEPARATOR_MULTIPLY = 563;
	public const int STR_COMMON_SEPARATOR_COLON = 564;
	/// <summary>
	/// The currency sign differs per row, so amounts joined with it follow the row's language.
	/// </summary>
	public const int STR_MONEY = 565;
	public const int STR_TEN_THOUSAND = 566;
	public const int STR_MULTIPLE = 567;
	/// <summary>
	/// Skip button for the guided tutorial.
	/// </summary>
	public const int STR_GUIDE_SKIP_BTN = 568;
	/// <summary>
	/// Guided tutorial dialogue numbered from 0, so control step n is 569 + n for n from 0 to 18;
	/// the Chinese steps use red color markup to stress key words.
	/// </summary>
	public const int STR_GUIDE_CONTROL0 = 569;
	public const int STR_GUIDE_CONTROL1 = 570;
	public const int STR_GUIDE_CONTROL2 = 571;
	public const int STR_GUIDE_CONTROL3 = 572;
	public const int STR_GUIDE_CONTROL4 = 573;
	public const int STR_GUIDE_CONTROL5 = 574;
	public const int STR_GUIDE_CONTROL6 = 575;
	public const int STR_GUIDE_CONTROL7 = 576;
	public const int STR_GUIDE_CONTROL8 = 577;
	public const int STR_GUIDE_CONTROL9 = 578;
	public const int STR_GUIDE_CONTROL10 = 579;
	public const int STR_GUIDE_CONTROL11 = 580;
	public const int STR_GUIDE_CONTROL12 = 581;
	public const int STR_GUIDE_CONTROL13 = 582;
	public const int STR_GUIDE_CONTROL14 = 583;
	public const int STR_GUIDE_CONTROL15 = 584;
	public const int STR_GUIDE_CONTROL16 = 585;
	public const int STR_GUIDE_CONTROL17 = 586;
	public const int STR_GUIDE_CONTROL18 = 587;
	/// <summary>
	/// Defeat and victory lines at 588 and 589; each ends by naming the button to press.
	/// </summary>
	public const int STR_GUIDE_LOSE1 = 588;
	public const int STR_GUIDE_WIN1 = 589;
	/// <summary>
	/// Nine reward-screen steps, 590 to 598, so step n is 589 + n.
	/// </summary>
	public const int STR_GUIDE_REWARD1 = 590;
	public const int STR_GUIDE_REWARD2 = 591;
	public const int STR_GUIDE_REWARD3 = 592;
	public const int STR_GUIDE_REWARD4 = 593;
	public const int STR_GUIDE_REWARD5 = 594;
	public const int STR_GUIDE_REWARD6 = 595;
	public const int STR_GUIDE_REWARD7 = 596;
	public const int STR_GUIDE_REWARD8 = 597;
	public const int STR_GUIDE_REWARD9 = 598;
	/// <summary>
	/// Nineteen main-screen walkthrough steps, 599 to 617, so step n is 598 + n.
	/// </summary>
	public const int STR_GUIDE_FEATURE1 = 599;
	public const int STR_GUIDE_FEATURE2 = 600;
	public const int STR_GUIDE_FEATURE3 = 601;
	public const int STR_GUIDE_FEATURE4 = 602;
	public const int STR_GUIDE_FEATURE5 = 603;
	public const int STR_GUIDE_FEATURE6 = 604;
	public const int STR_GUIDE_FEATURE7 = 605;
	public const int STR_GUIDE_FEATURE8 = 606;
	public const int STR_GUIDE_FEATURE9 = 607;
	public const int STR_GUIDE_FEATURE10 = 608;
	public const int STR_GUIDE_FEATURE11 = 609;
	public const int STR_GUIDE_FEATURE12 = 610;
	public const int STR_GUIDE_FEATURE13 = 611;
	public const int STR_GUIDE_FEATURE14 = 612;
	public const int STR_GUIDE_FEATURE15 = 613;
	public const int STR_GUIDE_FEATURE16 = 614;
	public const int STR_GUIDE_FEATURE17 = 615;
	public const int STR_GUIDE_FEATURE18 = 616;
	public const int STR_GUIDE_FEATURE19 = 617;
	/// <summary>
	/// Seven assistant walkthrough steps, 618 to 624, so step n is 617 + n.
	/// </summary>
	public const int STR_GUIDE_ASSISTANT1 = 618;
	public const int STR_GUIDE_ASSISTANT2 = 619;
	public const int STR_GUIDE_ASSISTANT3 = 620;
	public const int STR_GUIDE_ASSISTANT4 = 621;
	public const int STR_GUIDE_ASSISTANT5 = 622;
	public const int STR_GUIDE_ASSISTANT6 = 623;
	public const int STR_GUIDE_ASSISTANT7 = 624;
	/// <summary>
	/// Twenty-five short tap prompts, 625 to 649, so prompt n is 624 + n.
	/// </summary>
	public const int STR_GUIDE_TIP1 = 625;
	public const int STR_GUIDE_TIP2 = 626;
	public const int STR_GUIDE_TIP3 = 627;
	public const int STR_GUIDE_TIP4 = 628;
	public const int STR_GUIDE_TIP5 = 629;
	public const int STR_GUIDE_TIP6 = 630;
	public const int STR_GUIDE_TIP7 = 631;
	public const int STR_GUIDE_TIP8 = 632;
	public const int STR_GUIDE_TIP9 = 633;
	public const int STR_GUIDE_TIP10 = 634;
	public const int STR_GUIDE_TIP11 = 635;
	public const int STR_GUIDE_TIP12 = 636;
	public const int STR_GUIDE_TIP13 = 637;
	public const int STR_GUIDE_TIP14 = 638;
	public const int STR_GUIDE_TIP15 = 639;
	public const int STR_GUIDE_TIP16 = 640;
	public const int STR_GUIDE_TIP17 = 641;
	public const int STR_GUIDE_TIP18 = 642;
	public const int STR_GUIDE_TIP19 = 643;
	public const int STR_GUIDE_TIP20 = 644;
	public const int STR_GUIDE_TIP21 = 645;
	public const int STR_GUIDE_TIP22 = 646;
	public const int STR_GUIDE_TIP23 = 647;
	public const int STR_GUIDE_TIP24 = 648;
	public const int STR_GUIDE_TIP25 = 649;
	/// <summary>
	/// Six mode explanations for the shorter teaching flow. Their order is time, rank, impact,
	/// survivor, coin, drift, which differs from the mode order at 193, so a mode index cannot
	/// simply be added to 650.
	/// </summary>
	public const int STR_TEACH_MODE1 = 650;
	public const int STR_TEACH_MODE2 = 651;
	public const int STR_TEACH_MODE3 = 652;
	public const int STR_TEACH_MODE4 = 653;
	public const int STR_TEACH_MODE5 = 654;
	public const int STR_TEACH_MODE6 = 655;
	/// <summary>
	/// Seven control teaching steps, 656 to 662, so step n is 655 + n.
	/// </summary>
	public const int STR_TEACH_CONTROL1 = 656;
	public const int STR_TEACH_CONTROL2 = 657;
	public const int STR_TEACH_CONTROL3 = 658;
	public const int STR_TEACH_CONTROL4 = 659;
	public const int STR_TEACH_CONTROL5 = 660;
	public const int STR_TEACH_CONTROL6 = 661;
	public const int STR_TEACH_CONTROL7 = 662;
	/// <summary>
	/// Ten feature teaching steps, 663 to 672, so step n is 662 + n.
	/// </summary>
	public const int STR_TEACH_FEATURE1 = 663;
	public const int STR_TEACH_FEATURE2 = 664;
	public const int STR_TEACH_FEATURE3 = 665;
	public const int STR_TEACH_FEATURE4 = 666;
	public const int STR_TEACH_FEATURE5 = 667;
	public const int STR_TEACH_FEATURE6 = 668;
	public const int STR_TEACH_FEATURE7 = 669;
	public const int STR_TEACH_FEATURE8 = 670;
	public const int STR_TEACH_FEATURE9 = 671;
	public const int STR_TEACH_FEATURE10 = 672;
	/// <summary>
	/// Twelve teaching tap prompts, 673 to 684, so prompt n is 672 + n.
	/// </summary>
	public const int STR_TEACH_TIP1 = 673;
	public const int STR_TEACH_TIP2 = 674;
	public const int STR_TEACH_TIP3 = 675;
	public const int STR_TEACH_TIP4 = 676;
	public const int STR_TEACH_TIP5 = 677;
	public const int STR_TEACH_TIP6 = 678;
	public const int STR_TEACH_TIP7 = 679;
	public const int STR_TEACH_TIP8 = 680;
	public const int STR_TEACH_TIP9 = 681;
	public const int STR_TEACH_TIP10 = 682;
	public const int STR_TEACH_TIP11 = 683;
	public const int STR_TEACH_TIP12 = 684;
	/// <summary>
	/// Mission panel labels, 685 to 688.
	/// </summary>
	public const int STR_MISSION_TITLE = 685;
	public const int STR_MISSION_GOT = 686;
	public const int STR_MISSION_REWARD = 687;
	public const int STR_MISSION_GET_REWARD = 688;
	/// <summary>
	/// Ten mission names, 689 to 698; each description is its name plus 10 (689 maps to 699, 698 to
	/// 708).
	/// </summary>
	public const int STR_MISSION_GUIDE = 689;
	public const int STR_MISSION_THREE = 690;
	public const int STR_MISSION_N2O = 691;
	public const int STR_MISSION_IMPACT = 692;
	public const int STR_MISSION_COIN = 693;
	public const int STR_MISSION_LIFE = 694;
	public const int STR_MISSION_DRIFT = 695;
	public const int STR_MISSION_PASS = 696;
	public const int STR_MISSION_MEDAL = 697;
	public const int STR_MISSION_UPGRADE = 698;
	/// <summary>
	/// In the Chinese row every description except the first and last holds one {0} for the target
	/// amount, so passing the target works for all ten.
	/// </summary>
	public const int STR_MISSION_GUIDE_INFO = 699;
	public const int STR_MISSION_THREE_INFO = 700;
	public const int STR_MISSION_N2O_INFO = 701;
	public const int STR_MISSION_IMPACT_INFO = 702;
	public const int STR_MISSION_COIN_INFO = 703;
	public const int STR_MISSION_LIFE_INFO = 704;
	public const int STR_MISSION_DRIFT_INFO = 705;
	public const int STR_MISSION_PASS_INFO = 706;
	public const int STR_MISSION_MEDAL_INFO = 707;
	public const int STR_MISSION_UPGRADE_INFO = 708;
	/// <summary>
	/// Main-screen assistant remarks, twelve entries from 709 to 720, so remark n is 708 + n.
	/// </summary>
	public const int STR_CHAT_MAIN_1 = 709;
	public const int STR_CHAT_MAIN_2 = 710;
	public const int STR_CHAT_MAIN_3 = 711;
	public const int STR_CHAT_MAIN_4 = 712;
	public const int STR_CHAT_MAIN_5 = 713;
	public const int STR_CHAT_MAIN_6 = 714;
	public const int STR_CHAT_MAIN_7 = 715;
	public const int STR_CHAT_MAIN_8 = 716;
	public const int STR_CHAT_MAIN_9 = 717;
	public const int STR_CHAT_MAIN_10 = 718;
	public const int STR_CHAT_MAIN_11 = 719;
	public const int STR_CHAT_MAIN_12 = 720;
	/// <summary>
	/// Upgrade-screen remarks, ten entries from 721 to 730, so remark n is 720 + n.
	/// </summary>
	public const int STR_CHAT_UPGRADE_1 = 721;
	public const int STR_CHAT_UPGRADE_2 = 722;
	public const int STR_CHAT_UPGRADE_3 = 723;
	public const int STR_CHAT_UPGRADE_4 = 724;
	public const int STR_CHAT_UPGRADE_5 = 725;
	public const int STR_CHAT_UPGRADE_6 = 726;
	public const int STR_CHAT_UPGRADE_7 = 727;
	public const int STR_CHAT_UPGRADE_8 = 728;
	public const int STR_CHAT_UPGRADE_9 = 729;
	public const int STR_CHAT_UPGRADE_10 = 730;
	/// <summary>
	/// Seven COUP remarks, 731 to 737, so remark n is 730 + n; this run ends right before the
	/// battle texts.
	/// </summary>
	public const int STR_CHAT_COUP_1 = 731;
	public const int STR_CHAT_COUP_2 = 732;
	public const int STR_CHAT_COUP_3 = 733;
	public const int STR_CHAT_COUP_4 = 734;
	public const int STR_CHAT_COUP_5 = 735;
	public const int STR_CHAT_COUP_6 = 736;
	public const int STR_CHAT_COUP_7 = 737;
	/// <summary>
	/// Online battle texts span 738 to 780, starting with the leaderboard heading and its
	/// empty-rank label.
	/// </summary>
	public const int STR_BATTLE_RANK = 738;
	public const int STR_BATTLE_RANK_NONE = 739;
	/// <summary>
	/// Result texts for the impact and drift battles, each with one {0}.
	/// </summary>
	public const int STR_BATTLE_RANK_RUSULT_IMPACT = 740;
	public const int STR_BATTLE_RANK_RUSULT_DRIFT = 741;
	/// <summary>
	/// Reward status pair, each with one {0} between color-marked words in Chinese: reward
	/// obtainable at 742, reward obtained at 743.
	/// </summary>
	public const int STR_BATTLE_RANK_REWARD = 742;
	public const int STR_BATTLE_RANK_REWARD_GOT = 743;
	public const int STR_BATTLE_REWARD = 744;
	public const int STR_BATTLE_RULE = 745;
	/// <summary>
	/// Status notices 746 to 751 for no running league, network failure, two no-reward cases,
	/// connecting and finished.
	/// </summary>
	public const int STR_BATTLE_NULL = 746;
	public const int STR_BATTLE_ENTER_ERROR = 747;
	public const int STR_BATTLE_REWARD_NONE_REASON_1 = 748;
	public const int STR_BATTLE_REWARD_NONE_REASON_2 = 749;
	/// <summary>
	/// Data-request status text.
	/// </summary>
	public const int STR_BATTLE_CONNECTING = 750;
	public const int STR_BATTLE_OVER = 751;
	/// <summary>
	/// Player count with one {0}, followed by a win and loss tally at 753 with two format items.
	/// </summary>
	public const int STR_BATTLE_COUNT_PLAYER = 752;
	public const int STR_BATTLE_RESULT_STATISTICS = 753;
	/// <summary>
	/// Matching and waiting statuses, 754 to 758.
	/// </summary>
	public const int STR_BATTLE_MATCHING = 754;
	public const int STR_BATTLE_PLAYER_MATCHING = 755;
	public const int STR_BATTLE_PLAYER_MATCHED = 756;
	public const int STR_BATTLE_WAITING = 757;
	public const int STR_BATTLE_READYING = 758;
	/// <summary>
	/// Fee and result captions, 759 to 764.
	/// </summary>
	public const int STR_BATTLE_FEE = 759;
	public const int STR_BATTLE_VIEW = 760;
	public const int STR_BATTLE_RESULT_SCORE = 761;
	public const int STR_BATTLE_RESULT_RANK = 762;
	public const int STR_BATTLE_NEW_RECORD = 763;
	public const int STR_BATTLE_RESULT_UPLOADING = 764;
	/// <summary>
	/// Two format items, the direction word and the number of places; the direction words are the
	/// next two IDs, up at 766 and down at 767.
	/// </summary>
	public const int STR_BATTLE_RESULT_RANK_VAL = 765;
	public const int STR_BATTLE_RESULT_RANK_UP = 766;
	public const int STR_BATTLE_RESULT_RANK_DOWN = 767;
	/// <summary>
	/// Rule and prize headings with their explanations at 768 to 771.
	/// </summary>
	public const int STR_BATTLE_RULE_TITLE = 768;
	public const int STR_BATTLE_RULE_INFO = 769;
	public const int STR_BATTLE_PRIZE_TITLE = 770;
	public const int STR_BATTLE_PRIZE_INFO = 771;
	/// <summary>
	/// One {0} for the prize tier name.
	/// </summary>
	public const int STR_BATTLE_PRIZE_NAME = 772;
	/// <summary>
	/// Four prize tiers; the title of tier t is 772 + t and its rank-range text is 776 + t, so tier
	/// 4 is 776 and 780.
	/// </summary>
	public const int STR_BATTLE_AWARD_1_TITLE = 773;
	public const int STR_BATTLE_AWARD_2_TITLE = 774;
	public const int STR_BATTLE_AWARD_3_TITLE = 775;
	public const int STR_BATTLE_AWARD_4_TITLE = 776;
	/// <summary>
	/// Rank ranges per tier in Chinese: first place, second to third, fourth to tenth, and any
	/// participant.
	/// </summary>
	public const int STR_BATTLE_AWARD_1_INFO = 777;
	public const int STR_BATTLE_AWARD_2_INFO = 778;
	public const int STR_BATTLE_AWARD_3_INFO = 779;
	public const int STR_BATTLE_AWARD_4_INFO = 780;
	/// <summary>
	/// Fifty display names, 781 to 830, identical in both rows; name n is 780 + n, and name 50 at
	/// 830 is the last valid ID, one less than _ID_MAX.
	/// </summary>
	public const int STR_USER_NAME_1 = 781;
	public const int STR_USER_NAME_2 = 782;
	public const int STR_USER_NAME_3 = 783;
	public const int STR_USER_NAME_4 = 784;
	public const int STR_USER_NAME_5 = 785;
	public const int STR_USER_NAME_6 = 786;
	public const int STR_USER_NAME_7 = 787;
	public const int STR_USER_NAME_8 = 788;
	public const int STR_USER_NAME_9 = 789;
	public const int STR_USER_NAME_10 = 790;
	public const int STR_USER_NAME_11 = 791;
	public const int STR_USER_NAME_12 = 792;
	public const int STR_USER_NAME_13 = 793;
	public const int STR_USER_NAME_14 = 794;
	public const int STR_USER_NAME_15 = 795;
	public const int STR_USER_NAME_16 = 796;
	public const int STR_USER_NAME_17 = 797;
	public const int STR_USER_NAME_18 = 798;
	public const int STR_USER_NAME_19 = 799;
	public const int STR_USER_NAME_20 = 800;
	public const int STR_USER_NAME_21 = 801;
	public const int STR_USER_NAME_22 = 802;
	public const int STR_USER_NAME_23 = 803;
	public const int STR_USER_NAME_24 = 804;
	public const int STR_USER_NAME_25 = 805;
	public const int STR_USER_NAME_26 = 806;
	public const int STR_USER_NAME_27 = 807;
	public const int STR_USER_NAME_28 = 808;
	public const int STR_USER_NAME_29 = 809;
	public const int STR_USER_NAME_30 = 810;
	public const int STR_USER_NAME_31 = 811;
	public const int STR_USER_NAME_32 = 812;
	public const int STR_USER_NAME_33 = 813;
	public const int STR_USER_NAME_34 = 814;
	public const int STR_USER_NAME_35 = 815;
	public const int STR_USER_NAME_36 = 816;
	public const int STR_USER_NAME_37 = 817;
	public const int STR_USER_NAME_38 = 818;
	public const int STR_USER_NAME_39 = 819;
	public const int STR_USER_NAME_40 = 820;
	public const int STR_USER_NAME_41 = 821;
	public const int STR_USER_NAME_42 = 822;
	public const int STR_USER_NAME_43 = 823;
	public const int STR_USER_NAME_44 = 824;
	public const int STR_USER_NAME_45 = 825;
	public const int STR_USER_NAME_46 = 826;
	public const int STR_USER_NAME_47 = 827;
	public const int STR_USER_NAME_48 = 828;
	public const int STR_USER_NAME_49 = 829;
	public const int STR_USER_NAME_50 = 830;
	/// <summary>
	/// One more than the last ID and equal to the second dimension of data, so valid IDs satisfy 0
	/// &lt;= id &lt; _ID_MAX. Appending a string means giving the new constant 831, raising this to
	/// 832, raising the 831 in the array creation expression and adding one entry at the end of
	/// every row. As const fields, these values are compiled into any referencing assembly, which
	/// keeps the old numbers until rebuilt.
	/// </summary>
	public const int _ID_MAX = 831;

	/// <summary>
	/// Rows are indexed by language and columns by string ID, so data[1, 5] is the English coin
	/// name. readonly stops the field from being reassigned but not its elements from being
	/// overwritten at run time. The initializer is checked against the explicit sizes 2 and 831, so
	/// a row with a missing or extra entry fails to compile, while an entry placed one slot off
	/// compiles and shifts every later text against its ID.
	/// </summary>
	public static readonly string[,] data = new string[2,831] {
	{ "每日登录奖励",
		"第 {0} 天",
		"{0} ×{1}",
		"领取",
		"您今天的试驾机会已经用完！\n不妨试试[ffff00]单机闯关[-]中更刺激的赛车比赛吧。",
		"金币",
		"钻石",
		"汽油",
		"氮气",
		"冲刺",
		"磁铁",
		"钻石",
		"金币",
		"车辆包",
		"道具",
		"{0}折",
		"小堆钻石",
		"大堆钻石",
		"小盒钻石",
		"大盒钻石",
		"小堆金币",
		"大堆金币",
		"小盒金币",
		"大盒金币",
		"大盒汽油",
		"道具合辑",
		"车辆包1",
		"车辆包2",
		"车辆包3",
		"车辆包4",
		"钻石 {0} 个",
		"钻石 {0} 个",
		"钻石 {0} 个",
		"钻石 {0} 个",
		"金币 {0} 个",
		"金币 {0} 个",
		"金币 {0} 个",
		"金币 {0} 个",
		"汽油 {0} 个",
		"氮气 {0} 个",
		"冲刺 {0} 个",
		"磁铁 {0} 个",
		"氮气 10 个\n\r冲刺 10 个\n\r磁铁 10 个",
		"越野车 2 辆",
		"肌肉车 2 辆",
		"经典豪车 2 辆",
		"最速搭配 2 辆",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"加满油，继续驰骋赛场",
		"",
		"解锁B级车-宝马X6 \n解锁C级车-悍马HX \n",
		"解锁A级车-福特野马 \n解锁C级车-雪佛兰科迈罗 \n",
		"解锁A级车-兰博基尼盖拉多 \n解锁B级车-法拉利F458 \n",
		"解锁S级车-科尼赛克AGERA \n解锁A级车-兰博基尼毒药 \n",
		"道具合辑",
		"首充礼包",
		"首充礼包",
		"新手礼包",
		"进阶礼包",
		"氮气礼包",
		"冲刺礼包",
		"磁铁礼包",
		"漂移礼包",
		"漂移礼包",
		"试驾礼包",
		"试驾礼包",
		"试驾礼包",
		"试驾礼包",
		"试驾礼包",
		"试驾礼包",
		"试驾礼包",
		"试驾礼包",
		"试驾礼包",
		"试驾礼包",
		"试驾礼包",
		"超值大礼包",
		"车神礼包",
		"路霸礼包",
		"精英礼包",
		"参与者礼包",
		"车神礼包",
		"路霸礼包",
		"精英礼包",
		"参与者礼包",
		"车神礼包",
		"路霸礼包",
		"精英礼包",
		"参与者礼包",
		"解锁新玩法",
		"特惠礼包",
		"特惠礼包",
		"特惠礼包",
		"豪华礼包",
		"道具快耗尽了，建议您赶快补充！",
		"首次充值钻石，还可额外领取以下礼品：",
		"首次充值钻石，还可额外领取[ffffff] 价值6元 [-]的礼品：",
		"领取礼包，大黄蜂[ffffff]（科迈罗）[-]助您勇闯比赛难关！",
		"进阶礼包，增强您赛车技术，轻松超越对手！！",
		"氮气礼包，助您比赛全程猛击氮气加速！",
		"冲刺礼包，助您无视道路车辆，尽情撞击！",
		"磁铁礼包，助您轻松收集道路上的金币！",
		"漂移礼包，[ffffff]（AE86）[-]助您轻松上手漂移玩法！",
		"漂移礼包，[ffffff]（911）[-]助您征服更多漂移赛道！",
		"恭喜您，获得[ffffff] 丰田 AE86 [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 雪佛兰 科迈罗 [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 宝马 X6 [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 保时捷 911 [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 法拉利 F458 [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 兰博基尼 盖拉多 [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 悍马 HX [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 福特 野马GT [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 兰博基尼 毒药 [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 布加迪 威航 [-]的试驾礼包！",
		"恭喜您，获得[ffffff] 科尼赛克 AGERA [-]的试驾礼包！",
		"兰博基尼毒药 + 多种道具 + 大量金币",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"{0}-{1}[ffffff]{2}[-]",
		"解锁新章节，体验漂移玩法，送漂移之王AE86",
		"以下任意商品[ffffff] 0.1元 [-]获得[ffffff] 10倍 [-]奖励，仅限购一次！",
		"以下任意商品[ffffff] 0.1元 [-]获得[ffffff] 10倍 [-]奖励，仅限购一次！",
		"以下任意商品[ffffff] 0.1元 [-]获得[ffffff] 10倍 [-]奖励，仅限购一次！",
		"回馈玩家,钻石大放送！同样的价格送的更多。",
		"打包购买道具享受[ffffff]5折[-]优惠，半卖半送，非常划算！",
		"成功充值任意钻石包后，即可免费领取！\n立即充值[ffffff]{0}个钻石[-]来领取？",
		"成功充值任意钻石包后，即可免费领取！\n立即充值[ffffff]{0}个钻石[-]来领取？",
		"只要再花费如下金额即可获得，现在领取，立即享受优惠~",
		"只要再花费如下金额即可获得，现在领取，立即享受优惠~",
		"只要再花费如下金额即可获得，现在领取，立即享受优惠~",
		"只要再花费如下金额即可获得，现在领取，立即享受优惠~",
		"只要再花费如下金额即可获得，现在领取，立即享受优惠~",
		"只要再花费如下金额即可获得，现在领取，立即享受优惠~",
		"只要再花费如下金额即可获得，现在领取，立即享受优惠~",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"只要再花费如下金额即可获得，限时[ffffff] {0} [-]内领取！",
		"礼包价值{0}钻石，现在只要[ffffff]{1}钻石[-]",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"距离结算还有{0}天{1}小时，保持当前排名赢得本礼包！",
		"本期玩家争霸赛已结束，您可立即免费领取本礼包！",
		"只需如下金额即可解锁新章节全部关卡，并领取本礼包~",
		"",
		"",
		"",
		"礼包价值{0}元，现在只要{1}元",
		"立即购买",
		"立即领取",
		"名车专场",
		"新",
		"第 1 章　初出江湖",
		"第 2 章　声名鹊起",
		"第 3 章　公路宿敌",
		"第 4 章　车神传说",
		"第 5 章　终极之战",
		"第 6 章　测试数据",
		"解锁条件",
		"[ffcc00]上一章通关[-] 或者 [ffcc00]用钻石解锁[-]",
		"[ffcc00]上一章通关[-]",
		"解锁第2章节",
		"争先恐后",
		"分秒必争",
		"夺命追击",
		"百万金币",
		"逆境求生",
		"极速漂移",
		"每日试驾",
		"排名赛",
		"时间赛",
		"撞击赛",
		"金比赛",
		"生存赛",
		"漂移赛",
		"到达终点线并获得前 {0} 名",
		"在总时间 ({0}) 耗尽前到达终点",
		"在时限内撞毁 {0} 辆车",
		"在时限内捡取 {0} 个金币",
		"保留至少 {0} 个生命直到终点",
		"在时限内获得漂移 {0} 分",
		"跳过提示",
		"不再提示",
		"争先恐后 —— 保持领先直到终点！",
		"分秒必争 —— 尽快到达每个计时点！",
		"夺命追击 —— 撞击带红色标记的车！",
		"百万金币 —— 捡取道路上的金币！",
		"逆境求生 —— 躲避迎面而来的车辆！",
		"极速漂移 —— 摇摆方向，使车辆漂移！",
		"推荐使用道具：{0}",
		"当前名次：",
		"剩余时间：",
		"撞毁车辆：",
		"捡取金币：",
		"剩余生命：",
		"漂移得分：",
		"当前车辆：",
		"翻倍无效",
		"完美漂移×2",
		"完美漂移×3",
		"速度不足",
		"撞击等级不足",
		"护盾损毁",
		"奖项",
		"获取条件",
		"奖励1",
		"奖励2",
		"胜利条件：前 %d 名内到达",
		"胜利条件：第 %d 名到达",
		"第 {0} 名",
		"{0} 内到达",
		"撞毁 {0} 辆车",
		"捡取 {0} 金币",
		"保留 {0} 生命",
		"漂移 {0} 分",
		"正向行驶",
		"逆向行驶",
		"{0}圈",
		"奖励细则：",
		"刷新记录",
		"关卡难度：",
		"参赛车手：",
		"推荐车辆：",
		"限制车辆：",
		"选车",
		"上海国际赛车场",
		"香港九龙城市公路",
		"四川无名山山路",
		"环形训练赛道",
		"内蒙雪山山路",
		"新手试练赛道",
		"现代城市高架",
		"秋名山深林公路",
		"笨蛋阿呆",
		"小甜甜",
		"飞车牛仔",
		"长腿女神",
		"吊丝男",
		"小衰哥",
		"漂移之神",
		"眼镜欧巴",
		"红魔车神",
		"忧郁王子",
		"硬汉杰克",
		"职业车手",
		"性能分 [ffffff]{0}[-] / {1}",
		"当前车辆：",
		"最大速度",
		"加速度",
		"操控性",
		"撞击能力",
		"1",
		"2",
		"3",
		"折扣买车",
		"换漆",
		"升级",
		"购买",
		"继续",
		"吉普 牧马人",
		"丰田 AE86",
		"雪佛兰 科迈罗",
		"宝马 X6",
		"保时捷 911",
		"法拉利 F458",
		"兰博基尼 盖拉多",
		"悍马 HX",
		"福特 野马GT",
		"兰博基尼 毒药",
		"布加迪 威航",
		"科尼赛克 AGERA",
		"基本漆",
		"经典漆",
		"珍藏漆",
		"车辆性能升级",
		"提升后速度上限更高",
		"提升后跑的更快",
		"提升后更容易漂移",
		"提升后更不怕撞车",
		"已满级",
		"一键全升满级",
		"装配道具",
		"开始比赛",
		"享受氮气燃烧带来的连续加速快感",
		"瞬间加速，并扫清前方一切障碍物",
		"吸收周围的金币，一个不漏",
		"回到比赛",
		"重新比赛",
		"设置",
		"退出比赛",
		"未完成",
		"本次成绩：",
		"胜利条件：",
		"已到达终点",
		"今日试驾已结束",
		"第 {0} 名",
		"前 {0} 名",
		"{0}",
		"未到达终点",
		"{0}",
		"撞毁 {0} 辆车",
		"撞毁 {0} 辆车",
		"捡取 {0} 金币",
		"捡取 {0} 金币",
		"保留 {0} 生命",
		"保留 {0} 生命",
		"漂移 {0} 分",
		"漂移 {0} 分",
		"领取奖励",
		"新纪录!!",
		"领取奖励",
		"获得奖章：",
		"[808080] 可得3颗奖章[-]",
		"第 %d 名到达可得3颗奖章",
		"%d 到达可得3颗奖章",
		"获得金币：",
		"过关奖励",
		"刷新记录",
		"捡金币数",
		"金币加成",
		"需要第{0}颗奖章",
		"需要第2颗奖章",
		"需要第3颗奖章",
		"主界面",
		"继续",
		"车升级",
		"关卡",
		"再次挑战",
		"取胜妙招",
		"一键升满级",
		"本车各性能值升至满级",
		"全满级",
		"买最快跑车",
		"购买科尼赛克AGERA",
		"已购买",
		"装配道具包",
		"氮气 ×10 \n冲刺 ×10 \n磁铁 ×10",
		"任务",
		"每日试驾",
		"领豪车送道具",
		"试驾礼包",
		"限时 {0}",
		"奖励",
		"首充礼包",
		"充值送好礼",
		"折扣商城",
		"促销优惠中",
		"客服",
		"评论",
		"助理",
		"选车",
		"单机闯关",
		"联网对战",
		"联网",
		"单机",
		"意见",
		"评分",
		"客服",
		"任何问题，请联系官方客服！",
		"反馈意见",
		"查看帮助",
		"示例科技有限公司",
		"关于",
		"游戏名称：全民车神",
		"游戏版本：{0}",
		"游戏类型：体育竞速 > 赛车",
		"开发厂商：示例科技有限公司",
		"版权声明",
		"本游戏的版权归示例科技有限公司所有，所有游戏中的文字、图片等内容均为版权所有者的个人态度或立场，任何该游戏发行渠道对此不承担任何法律责任。",
		"客服电话：",
		"4000000000",
		"客服ＱＱ：",
		"10000000000",
		"公司网站：",
		"www.studio.example",
		"玩家Ｑ群：",
		"100000000",
		"点击复制",
		"已复制到剪贴板",
		"设置",
		"操作方式：",
		"驾驶视角：",
		"背景音乐：",
		"游戏音效：",
		"流畅模式：",
		"按键",
		"重力",
		"平视",
		"俯视",
		"开启",
		"关闭",
		"新手教学",
		"个人信息设置",
		"恢复我的购买",
		"个人信息",
		"我的昵称",
		"我的头像",
		"帮助",
		"什么是车辆属性？",
		"车辆共有4种属性：1.最大速度，是车辆的速度上限值；2.加速度，是车辆的速度快速上升的关键属性；3.操控性，是控制车辆方向的灵活性，这个值越大越容易使车辆漂移。4.撞击力，是能车辆撞击等级，达到2级才能撞毁其他车辆。",
		"什么是车辆等级？",
		"车辆根据总体性能，分为4个等级，从高到低依次为：S、A、B、C。",
		"什么是车辆类别？",
		"车辆根据属性值的偏重性，分为3个类别：1.速度型；2.操控性；3.撞击型；根据自己驾驶喜好以及关卡的任务的需求，选择合适的车辆参加比赛能事半功倍。",
		"什么是车辆的性能分？",
		"车辆的性能分是指对车辆总体性能的评分，升级车辆属性可以性能分值。",
		"怎么撞毁其他车辆？",
		"当你的车辆撞击力等级达到2级时，在行驶中以100码的速度去撞击道路上的小轿车尾部，即可将其撞毁。撞击力等级到达3级，还可以撞毁大卡车。",
		"怎么漂移？",
		"车辆在转弯时，能很灵敏的过弯，且不会使速度降低很多。车辆操控性值越大，触发漂移就越容易。如果想要更容易漂移，就升级操控性或者购买操控型的车辆吧。",
		"按钮操作怎么漂移？",
		"在车辆行驶速度达到100码时，长按住一个方向键，即可使车辆向一个方向漂移。",
		"重力感应怎么漂移？",
		"在车辆行驶速度达到100码时，快速的向一个方向倾斜设备，即可使车辆向一个方向漂移。",
		"什么车辆护盾？",
		"在逆境求生赛制，车辆护盾能抵挡撞击伤害，当护盾用完后产生的撞击则会直接扣除生命值。护盾的个数等于撞击力等级数。",
		"怎么兑换金币？",
		"金币不足时，可以点击界面顶部的金币值进入【商店】，在商店中可用钻石兑换金币包，兑换的额度越大越优惠。",
		"怎么充值钻石？",
		"钻石不足时可以在【商店】中用钱充值钻石包，买越多优惠越大。点击购买钻石包后，会进入运营商的支付流程，请按支付流程操作即可。如有任何疑问可以联系官方客服QQ:10000000000。",
		"苹果设备官方充值",
		"苹果的iphone、ipad在充值时需要先输入苹果的帐号，在支付时可以使用银行卡或者信用卡来支付，支付流程中请按操作提示进行。如有任何疑问可以联系官方客服QQ:10000000000。",
		"安卓设备短信充值",
		"安卓手机在充值时需要手机插入sim卡，在支付流程中根据运营商的操作提示进行付费，付费过程中可能有发送短信的请求，点击允许发送即可。如有任何疑问可以联系官方客服QQ:10000000000。",
		"反馈",
		"助理等级",
		"氮气时间",
		"冲刺时间",
		"磁铁时间",
		"幽灵时间",
		"过关金币奖励",
		"下一等级",
		"需要",
		"升级",
		"加载中...",
		"蓝色瓶子是氮气道具，捡取后会自动喷射氮气",
		"绿色盒子是随机道具，捡取后随机产生一个道具效果",
		"随机道具包含氮气、磁铁、冲刺、幽灵",
		"氮气——在施放时使车辆速度瞬间提升",
		"磁铁——在施放时可自动吸收附近的金币",
		"冲刺——在施放时可使车辆加速暴走且，能撞飞任何障碍",
		"幽灵——在施放时可使车辆进入虚无状态，避免撞击",
		"道具可在比赛前装备，以备不时之需",
		"捡取金币能增加比赛结束后的奖励",
		"钻石可以用来购买高级车辆、装备额外道具",
		"金币可以用来升级车辆、升级助理",
		"赛道中的道具被捡取后，3秒后自动刷新",
		"赛道中的金币被捡取后，1圈后自动刷新",
		"其他参赛车手会捡取赛道中的道具",
		"分秒必争——多使用氮气道具能轻松过关",
		"夺命追击——使用冲刺道具能轻松过关",
		"百万金币——使用磁铁道具能轻松过关",
		"逆境求生——使用冲刺道具能轻松过关",
		"争先恐后——使用氮气道具能轻松过关",
		"升级助理可以加强道具的效果",
		"车辆根据初始性能从高到低分配为 S、A、B、C 四个等级",
		"车辆根据性能参数的偏重分为 操控型、速度型、撞击型",
		"升级操控性，能使车辆更容易漂移",
		"升级加速度，能使车辆起步速度更快",
		"升级最大速度，能使突破车辆的速度上限",
		"升级撞击力，能使车辆更不惧怕撞击",
		"性能分是车辆的综合能力值，升级车辆能提高性能分",
		"当车辆性能分比关卡推荐性能分低，可能会比较难过关",
		"分秒必争——推荐用速度型的车辆",
		"争先恐后——推荐用速度型的车辆",
		"夺命追击——推荐用撞击型的车辆",
		"极速漂移——推荐用操控型的车辆",
		"弯多赛道建议用操控型的车辆",
		"直线赛道建议用速度型的车辆",
		"每天登陆游戏，即有奖励可以领取",
		"连续登陆的次数越多，奖励越丰厚，第七天奖励最好",
		"完成新手任务中的任务要求，即可领取不错的奖励",
		"按键操作比重力感应更适合漂移，长按方向键使车辆漂移",
		"特殊关卡需要指定车辆才能参赛",
		"对重力感应操作不适应，可以用方向键操作",
		"漂移过度会减速明显",
		"在撞击车辆的速度不够时，还是无法撞毁",
		"撞击迎面而来的车辆车辆，会使你受较大的损失",
		"买车时注意下商店的车辆包，有优惠套餐",
		"一次充值钻石越多，享受的优惠越大",
		"每辆车都有多款绚丽精彩的车漆",
		"有好点子，来加入官方的玩家交流QQ群：100000000",
		"给我们打气，就去下载商店给我们好评",
		"喜欢本游戏，也请分享给您身边的朋友一起玩吧",
		"提示",
		"公告",
		"确定",
		"取消",
		"知道了",
		"仍然继续",
		"自动选用",
		"立即购买",
		"不丢弃",
		"丢弃",
		"注册游戏获得更好的游戏体验仅需6元",
		"是否花费如下金额购买[ffff00] {0} [-]？",
		"是否花费如下金额购买[ffff00] {0} [-]？",
		"是否花费如下金额购买[ffff00] {0} [-]？",
		"是否花费如下金额购买[ffff00] {0} [-]？",
		"您确定要丢弃这个难得的优惠礼包吗？",
		"您确定不要这个限时领取的试驾礼包吗？\n[ffff00] {0} [-]后将结束！",
		"是否花费如下金额解锁本章所有关卡？",
		"是否花费如下金额将车辆所有性能升至满级？",
		"金币不足！立即使用\n[ffff00] {0}个钻石 [-]\n来完成操作？",
		"钻石不足！立即获得\n[ffff00] {0}个钻石 [-]\n来完成操作？",
		"{0}不足！立即获得\n[ffff00] {1}个{2} [-]\n来完成操作？",
		"您的钻石已经足够，是否继续购买[ffff00] {0} [-]？",
		"您的{0}已经足够，是否继续购买[ffff00] {1} [-]？",
		"您已成功充值{0}个{1}，\n还需[ffff00]{2}个{3}[-]来完成购买 [ffff00]{4}[-]，是否继续？",
		"本关是[ffff00]漂移赛[-]，建议用操控性70以上的[ffff00] {0} [-]参赛，\n是否购买？",
		"本关是[ffff00]撞击赛[-]，建议用撞击力2级以上的[ffff00] {0} [-]参赛，\n是否购买？",
		"本关是[ffff00]漂移赛[-]，建议用您已有的操控型车辆[ffff00] {0} [-]参赛，\n是否自动选用？",
		"本关是[ffff00]撞击赛[-]，建议用您已有的撞击型车辆[ffff00] {0} [-]参赛，\n是否自动选用？",
		"全部满级",
		"您的车辆已经满级了，不需要升级了！",
		"您已经拥有该车辆",
		"本关卡是{0}，您的{1}道具少于{2}个，建议您[ffff00]补充{3}个[-]再继续比赛吧！",
		"您的汽油已用完了，是否去商店购买？",
		"游戏运行缓慢，建议切换到流畅模式。",
		"您已成功解锁[ffff00] {0} [-]，快去挑战新的对手吧~",
		"确定要跳过全部新手教学吗？",
		"本车还未解锁，不能使用车漆，是否先购买本车？",
		"嗨~ \n还有很多对手等你挑战哦，确定不再玩一局就离开吗？",
		"您使用的版本已过期，请下载官方的最新正式版。\nwww.studio.example",
		"试玩版",
		"付费处理中，请稍后...",
		"恢复我的购买，处理中...",
		"付费失败，请稍候再试！",
		"获得 {0} {1} 个",
		"、",
		"（",
		"）",
		"×",
		":",
		"￥",
		"万",
		"倍",
		"跳过教学",
		"嗨~欢迎来到[ff0000]全民车神[-]的赛车世界，我是您的助理，就叫我“小Q”吧！",
		"您来驾驶我的爱车“大黄蜂”吧~\n我坐副驾，让我们一起合作赢得这场比赛吧！",
		"分秒必争赛制是[ff0000]计时赛[-]，要求在限定时间内到达每个[ff0000]计时点[-]，到达即有[ff0000]时间加成[-]。",
		"如果[ff0000]时间耗尽[-]还未到达计时点，就[ff0000]游戏结束[-]了哦~",
		"这种赛制，小Q推荐您使用[ff0000]氮气道具[-]来给车[ff0000]加速[-]哦~\n好吧，让我们立即开跑吧！",
		"车在[ff0000]自动加速[-]！？没错，这样您就能腾出双手来把握方向啦~",
		"屏幕下方[ff0000]左右键[-]是用来[ff0000]控制方向[-]的哦~\n请点击试一试吧！",
		"做的不错！按键驾驶方式您已熟悉了。其实还有一种[ff0000]重力[-]驾驶方式哦~",
		"点击上方[ff0000]操作切换键[-]，可切换成[ff0000]重力[-]驾驶方式。",
		"[ff0000]重力[-]驾驶方式是[ff0000]左右倾斜设备[-]来控制车辆方向的哦~请试一试吧！",
		"很棒！重力驾驶方式您也掌握了哦~根据您的操作喜好，可随时[ff0000]切换驾驶方式[-]~",
		"对了！如果不喜欢当前车辆视角，可以点击上方[ff0000]视角切换键[-]哦~",
		"瞧这里~\n左上方是[ff0000]当前圈数[-]及[ff0000]总圈数[-]，接着下面是[ff0000]单圈时间[-]成绩。",
		"而这里呢，是本次比赛的[ff0000]玩法[-]及达成[ff0000]任务[-]的信息。",
		"哎呀~时间不多啦，我们得赶紧[ff0000]加速[-]！\n试一试我给您准备的[ff0000]氮气道具[-]！",
		"糟糕！前方很多[ff0000]障碍车辆[-]！\n幸好咱们有[ff0000]冲刺道具[-]，使用它一口气冲过去吧！",
		"哇！前方好多金光闪闪的[ff0000]金币[-]啊~可别错过捡取哦~\n[ff0000]磁铁道具[-]可就派上大用场啦！",
		"干的漂亮！这些基本驾驶一点都难不倒您~我有预感，不久的将来您就能成为新一代车神！",
		"那么，就继续朝着终点飞驰吧！\n胜利的话，会有不错的奖励哦~",
		"好遗憾！就差一点过关~不过没关系的，让我们再来一次吧~\n请点击[ff0000]再次挑战[-]。",
		"好厉害！您赢了比赛~\n看看有什么奖励品吧！\n请点击[ff0000]领取奖励[-]。",
		"这是本次比赛的[ff0000]奖励内容[-]，奖章获得的越多，奖品越丰厚哦~",
		"想获得[ff0000]更多奖章[-]，就要[ff0000]超额完成任务[-]。比如本次比赛就需要用尽量少的时间到达终点。",
		"当您每赢得[ff0000]一个奖章[-]，即可[ff0000]开启一个宝箱[-]，宝箱里有概率会出现很好的东西哦~",
		"那我们看看这次的宝箱里都有些啥？\n请点击[ff0000]宝箱图标[-]开启宝箱。",
		"运气不错哦~\n再看看右边的[ff0000]紫色宝箱[-]吧！",
		"紫色宝箱需用[ff0000]钻石开启[-]，很大机会能抽出更超值的宝贝哦~比如[ff0000]车辆[-]。",
		"[ff0000]本次[-]开启紫色宝箱[ff0000]免费[-]哦~\n请点击[ff0000]紫色宝箱[-]图标开启它吧！",
		"哇哦~\n您获得了一辆新车[ff0000]吉普牧马人[-]~\n您的旅程就从这辆车开始吧！",
		"这次收获了不少好东西吧~\n接下来我们[ff0000]回到主界面[-]吧~\n请点击[ff0000]主界面[-]按钮。",
		"嗨~这里就是您的[ff0000]主界面[-]了~看！您刚获得的靓车正在车库里蓄势待发呢~",
		"从这里开始，有很多精彩挑战等着您尝试哦~ [ff0000]单机闯关、联网对战、任务[-]等，让您乐此不彼呢！",
		"可别猴急！让我们先来把今天的[ff0000]登陆奖励[-]领取了吧~\n请点击[ff0000]登陆奖励[-]。",
		"[ff0000]每天[-]登录游戏都有[ff0000]奖品[-]可以领取哦~[ff0000]连续登陆[-]的次数越多奖品也会越好~记得每天来就对了。",
		"好了，我们接着继续去闯关吧！\n请点击[ff0000]单机闯关[-]。",
		"在单机闯关中，有大量丰富有趣的关卡等您挑战，每[ff0000]通过一关[-]即可[ff0000]解锁下一关[-]。",
		"那我们先从第一关开始吧！\n请点击[ff0000]关卡1-1[-]。",
		"这里是本关卡的[ff0000]详细信息[-]，如赛制、场地、难度、参赛选手等，当然还有更重要是[ff0000]奖励信息[-]。",
		"这个展厅展示了所有车辆哦~\n[ff0000]性能分值越高[-]的车辆[ff0000]越优秀[-]。",
		"车辆根据性能值分配偏重，可分为[ff0000]操控型、速度型、撞击型[-]。",
		"[ff0000]操控型[-]的车更容易[ff0000]漂移[-]；\n\r[ff0000]速度型[-]的车跑的[ff0000]更快[-]；\n\r[ff0000]撞击型[-]的车能[ff0000]撞翻[-]道路车辆。",
		"您的爱车[ff0000]吉普牧马人[-]属于[ff0000]撞击型[-]，可以撞翻道路上的其他小车哦~",
		"这次我们了解下怎样给车升级。\n请点击[ff0000]升级[-]按钮。",
		"升级[ff0000]加速度[-]和[ff0000]操控性[-]，使您的车辆[ff0000]性能分达到570[-]。",
		"很棒！您的车辆[ff0000]性能分[-]已经提升到[ff0000]570[-]了。\n请点击[ff0000]返回[-]按钮。",
		"您已经学会了给车辆升级了，那我们继续到下一步吧！\n请点击[ff0000]继续[-]按钮。",
		"比赛前还可为爱车[ff0000]装配道具[-]哦~\n这三种道具在上次比赛中可帮你大忙了。",
		"那这次，我们再补充一点氮气道具吧~\n点击[ff0000]购买氮气[-]道具。",
		"好了~万事俱备，让我们进入比赛吧！\n点击[ff0000]开始比赛[-]。",
		"嘿！告诉您一个秘密。您还可给小Q[ff0000]升级[-]哦~ 按我步骤，请点击[ff0000]主界面[-]按钮。",
		"在我身旁的[ff0000]助理[-]按钮，点击进去后，能查看我的升级作用~\n请点击[ff0000]助理[-]按钮。",
		"看吧！将我升到下一等级，可以[ff0000]延长氮气时间[-]和[ff0000]增加过关金币奖励[-]呢~",
		"现在就给我[ff0000]升级[-]吧！\n\r点击[ff0000]升级[-]按钮。",
		"嗯~不错！\n我可以感觉到，以后能为您帮上大忙了，记得经常来[ff0000]升级[-]吧。",
		"好了~\n我们再次回到主界面吧！\n请点击[ff0000]返回[-]按钮。",
		"恭喜您，[ff0000]完成了新手教学[-]！\n查看[ff0000]新手任务[-]，可以[ff0000]领取奖励[-]哦！",
		"点击屏幕继续",
		"点击左右键控制车辆方向",
		"点击上面的驾驶切换键",
		"左右倾斜设备控制车辆方向",
		"点击氮气道具",
		"点击冲刺道具",
		"点击磁铁道具",
		"点击再次挑战",
		"选择一个妙招，轻松赢比赛",
		"点击领取奖励",
		"点击宝箱",
		"点击主界面",
		"点击登陆奖励",
		"点击领取",
		"点击单机闯关",
		"点击关卡",
		"点击继续",
		"点击升级",
		"点击升级2次加速度",
		"点击升级2次操控性",
		"点击返回",
		"点击购买氮气",
		"点击开始比赛",
		"点击助理",
		"点击新手任务",
		"分秒必争是[ff0000]计时赛[-]，要求在时限内到达每个[ff0000]计时点[-]，并最后[ff0000]到达终点[-]。",
		"欢迎来到全民车神！争先恐后是[ff0000]排名赛[-]，要求保持领先对手，至少以[ff0000]前三名[-]的成绩到达终点。",
		"夺命追击是[ff0000]撞击赛[-]，要求[ff0000]撞毁指定数量的车辆[-]，并[ff0000]在时限内到达终点[-]。",
		"逆境求生是[ff0000]生存赛[-]，要求躲避逆向行驶而来的车辆，至少[ff0000]保留一颗生命值[-]并[ff0000]到达终点[-]。",
		"百万金币是[ff0000]金币赛[-]，要求[ff0000]捡取指定数量的金币[-]，并[ff0000]在时限内到达终点[-]。",
		"极速漂移是[ff0000]漂移赛[-]，要求左右摇摆车辆产生漂移，[ff0000]获得指定漂移得分[-]并[ff0000]在时限内到达终点[-]。",
		"车在行驶时会[ff0000]自动加速[-]，您只需控制好车辆的行驶方向。",
		"点击下方的[ff0000]左方向键、右方向键[-]，可以控制车辆行驶方向。",
		"另一种[ff0000]重力感应[-]的驾驶方式，可以点击上方的[ff0000]驾驶切换键[-]。",
		"点击上方的[ff0000]视角切换键[-]，可以更换车辆视角。",
		"点击[ff0000]氮气道具键[-]，可以给车辆瞬间提速。",
		"点击[ff0000]磁铁道具键[-]，可以收集沿途的金币。",
		"点击[ff0001]冲刺道具键[-]，可以加速飞奔，撞翻路上一切障碍物。",
		"刚才的比赛您表现很精彩！接下来踏上车神之路的第一步吧！\n点击[ff0000]关卡1-1[-]。",
		"点击[ff0000]继续[-]按钮，进入选车界面。",
		"车辆根据性能值分配偏重，分为[ff0000]操控型、速度型、撞击型[-]。",
		"[ff0000]操控型[-]的车更容易[ff0000]漂移[-]；\n\r[ff0000]速度型[-]的车跑的[ff0000]更快[-]；\n\r[ff0000]撞击型[-]的车能[ff0000]撞击[-]障碍车辆。",
		"点击[ff0000]升级[-]按钮，进入本车的升级界面。",
		"点击[ff0000]加速度[-]升级按键，为车辆升一次级。",
		"在比赛前，建议多配备一些道具，以备比赛中的不时之需。",
		"助理在比赛中也能起到很大辅助作用，点击[ff0000]助理[-]按钮，进入助理的升级界面。",
		"助理的每次升级都能[ff0000]加强道具效果[-]，点击[ff0000]升级[-]按钮，将助理升到下一等级。",
		"新手教学已全部完成，请继续挑战吧！",
		"点击屏幕继续",
		"点击左右键控制车辆方向",
		"点击上面的驾驶切换键",
		"左右倾斜设备控制车辆方向",
		"点击上面的视角切换键",
		"点击氮气道具",
		"点击磁铁道具",
		"点击冲刺道具",
		"点击升级",
		"点击升级1次加速度",
		"点击助理",
		"点击返回",
		"新手任务",
		"已完成",
		"奖励",
		"领取",
		"新手上路",
		"三个奖章",
		"氮气燃烧",
		"邪恶冲击",
		"敛财土豪",
		"满血过关",
		"漂移高手",
		"首次过关",
		"奖章达人",
		"改车专家",
		"完成新手教学",
		"任意一关获得[ffcc00] {0} [-]个奖章",
		"任意一关内氮气喷射距离达到[ffcc00] {0} [-]米",
		"任意一关内撞毁车辆数量达到[ffcc00] {0} [-]辆",
		"任意一关内捡取金币数量达到[ffcc00] {0} [-]个",
		"任意一关内保留[ffcc00] {0} [-]颗生命满血过关",
		"任意一关内获得漂移[ffcc00] {0} [-]分",
		"首次通过关卡[ffcc00] {0} [-]",
		"总共获得[ffcc00] {0} [-]个奖章",
		"任意车辆所有性能升至满级",
		"欢迎回来~\n\r您的爱车已准备就绪，随时可以出战！",
		"乘上您的座驾，制霸全公路赛事！征服所有车手！",
		"经常给您的爱车升级，让它在比赛中发挥出最佳性能！",
		"嗨！~\n\r想强化道具效果，别忘了在我这里升级哦！",
		"某些豪车也可以用金币解锁哦，快去赚取更多金币吧！",
		"钻石不足时，可以去商店购买，买的越多越优惠！",
		"如果您同时喜欢好几辆车，可以考虑去商店购买车辆包，有优惠呢！",
		"比赛结束的紫色宝箱要花费钻石开启，可能会开出翻倍数量的钻石哦！",
		"每天登陆游戏，免费领取各种奖品！",
		"每款车型都有很多炫丽的车漆供您选择！",
		"感觉不太会漂移吗？\n\r建议升级操控性，或者购买一辆操控型的车辆！",
		"车辆撞击力如果未达到2级，是无法撞毁任何车辆的哦！",
		"记得经常给我升级，能增强各种道具的使用效果哦~",
		"亲~\n\r升级助理，还可增加金币奖励加成，您可不会吃亏哦~",
		"要知道，每为我升级一次，就可以为某个道具延长施放时间~",
		"强化道具效果的艰巨任务就交给我吧~",
		"我总共可以升到25级哦~\n\r满级的我才是我的真本领。",
		"升级的感觉真的很棒~\n 不论您驾驶任何车辆，升级的道具效果都是有效的。",
		"升级的效果将作用于您购买的道具哦~",
		"助理升级，能帮助您节省游戏中的道具使用量哦~",
		"升级要花费大量金币哦~\n 您可以去比赛中赚取。",
		"升级助理主要是能强化道具使用效果，也能增加金币收益~",
		"就差一点，您就能赢得比赛！\n\r建议您提升车辆[ff0000]加速度[-]等级，或者购买[ff0000]终极跑车[-]！",
		"对手车辆可能比您的更优秀！\n\r建议您提升车辆[ff0000]加速度[-]等级，或者购买[ff0000]终极跑车[-]！",
		"想要轻松撞毁更多车辆吗？\n\r建议您提升车辆[ff0000]撞击力[-]等级，或者装配[ff0000]道具包[-]！",
		"怕撞上逆向车辆吗？\n\r建议您提升车辆[ff0000]撞击力[-]等级，或者装配[ff0000]道具包[-]！",
		"捡不齐金币数量吗~\n\r建议您装配[ff0000]道具包[-]，内含自动吸金币的[ff0000]磁铁[-]道具！",
		"觉得漂移赛很难过关吗~\n\r建议您提升车辆[ff0000]操控性[-]等级，或者购买[ff0000]终极跑车[-]！",
		"很可惜！您未到达终点~\n\r建议您将车辆[ff0000]升至满级[-]，或者购买[ff0000]终极跑车[-]！",
		"排行榜",
		"无",
		"撞毁{0}辆车",
		"漂移{0}分",
		"[666666]可获得[-] {0} [666666]奖[-]",
		"[666666]已领取[-] {0} [666666]奖[-]",
		"领奖品",
		"规则",
		"当前没有联赛，请继续关注游戏公告！",
		"网络异常，请确认您手机联网功能已开启后再重试！",
		"本期赛事未结束，暂无奖品可以领取！",
		"奖品已领取，请关注下期赛事！",
		"正在请求数据...",
		"已结束，请等待下期",
		"参赛人数：{0}",
		"胜{0}    负{1}",
		"匹配对手",
		"正在匹配玩家 ...",
		"等待开始对战",
		"等待玩家...",
		"准备中...",
		"参赛费",
		"联赛",
		"您的成绩",
		"您的排名",
		"新记录!!",
		"成绩上传中...",
		"名次{0}了 [ffffff]{1}[-] 位",
		"上升",
		"下降",
		"规则说明：",
		"玩家争霸赛是本游戏的新玩法，可以允许玩家之间进行联网对战，共有3种赛制可供参加，分别是：时间赛、撞击赛、漂移赛，每场比赛都需缴纳一定的参赛费。比赛结束后，成绩还可以参与排行榜排名。在每期玩家争霸赛结束时，按玩家所在的排名进行结算并发放对应的奖励品。",
		"奖项说明：",
		"时间赛、撞击赛、漂移赛，三种赛制分别各设置了4个奖项。",
		"{0}奖项：",
		"车神",
		"路霸",
		"精英",
		"参与者",
		"第 1 名",
		"第 2 ~ 3 名",
		"第 4 ~ 10 名",
		"参与比赛即有",
		"_摸不到的爱",
		"那些年的真爱",
		"我同桌是二货@",
		"_追卟起の潮流、",
		"单眼皮也可以很帅",
		"@倒映着_的背影",
		"旺仔小馒头",
		"真心~爱过",
		"",
		"迩给的拥抱_",
		"一直爱着_",
		"思绪停留在那天",
		"眼边痣",
		"DJ少年",
		"安然、失笑",
		"--伤心",
		"在一起°",
		"错亦对",
		"打小哥就帅i",
		"扭曲的心。",
		"⑦夕、孤单",
		"全天下、最在乎你",
		"真爱 100％",
		"日久生情",
		"傻咖i",
		"初绽未绽",
		"萌兽",
		"__の魂",
		"一夕半夏△",
		"空白的心≈",
		"哥、淫领风骚",
		"_浮尘",
		"北鼻丶偶耐迩",
		"夜丶未央",
		"咸蛋超淫",
		"陌上花开_",
		"雨dē印_",
		"此男丶有点拽",
		"执、念",
		"_____",
		"萌小妖zZZ",
		"孤魂",
		"花谢、谁哭泣ぁ",
		"花、_很美",
		"心凉 ∞",
		"那时°年少",
		"断了的剑 _*.",
		"剃平头",
		"一生何求の",
		"黑影子^",
	},
	{ "Daily Award",
		"The {0} day",
		"{0} *{1}",
		"Get",
		"You have no chance to test drive,plase come tommorw~",
		"Coin",
		"Diamond",
		"Gas",
		"N2O",
		"Dash",
		"Magnet",
		"Diamond",
		"Exchange",
		"CarPack",
		"Item",
		"{0}",
		"Few",
		"Little",
		"Middle",
		"Big",
		"Little",
		"Middle",
		"Big",
		"Bigger",
		"Gas Pack",
		"Item Pack",
		"CarPack01",
		"CarPack02",
		"CarPack03",
		"CarPack04",
		"Diamond {0}",
		"Diamond {0}",
		"Diamond {0}",
		"Diamond {0}",
		"Coin {0}",
		"Coin {0}",
		"Coin {0}",
		"Coin {0}",
		"Gas {0}",
		"N2O {0}",
		"Dash {0}",
		"Magnet {0}",
		"N2O 10\n\rDash 10\n\rMagnet 10",
		"CarPack01",
		"CarPack02",
		"CarPack03",
		"CarPack04",
		"Diamond can be used to unlock car",
		"extra 6 \n Equals to discount {0}",
		"extra 25 \n Equals to discount {0}",
		"extra 128 \n Equals to discount {0}",
		"Coin can be used to upgrade",
		"extra 2.5w \n Equals to discount {0}",
		"extra 21.5w \n Equals to discount {0}",
		"extra 21.5w \n Equals to discount {0}",
		"Full gas, keep driving",
		"",
		"Unlock level B - WRANGLER\nUnlock level C - CAMARO\n[ffcc00]（save 5 dollars）[-]",
		"Unlock level A - MUSTANG\nUnlock level C - EVO\n[ffcc00]（save 5 dollars）[-]",
		"Unlock level A - LP570\nUnlock level B - F458\n[ffcc00]（save 5 dollars）[-]",
		"Unlock level S - AGERA\nUnlock level A - X6\n[ffcc00]（save 15 dollars）[-]",
		"Item Gift",
		"FirstPay Gift",
		"FirstPay Gift",
		"Beginner Gift",
		"Advanced Gift",
		"N2O Gift",
		"Dash Gift",
		"Magnet Gift",
		"Drift Gift",
		"Drift2 Gift",
		"TestCar Gift",
		"TestCar Gift",
		"TestCar Gift",
		"TestCar Gift",
		"TestCar Gift",
		"TestCar Gift",
		"TestCar Gift",
		"TestCar Gift",
		"TestCar Gift",
		"TestCar Gift",
		"TestCar Gift",
		"Big Gift",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"Congratulations,you get [ffffff]dollar 18[-] {0}, including:",
		"you can buy someting to get it\nit's scarce, don't miss it~",
		"you can buy someting to get it\nit's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"you can take money to get it. It's scarce, don't miss it~",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"Get Now",
		"Charge",
		"Special",
		"New",
		"CHAPTER ONE",
		"CHAPTER TWO",
		"CHAPTER THREE",
		"CHAPTER FOUR",
		"CHAPTER FIVE",
		"CHAPTER TEST",
		"Coidition",
		"pass or buy",
		"pass",
		"unlock chapter",
		"Rank",
		"Time",
		"Impact",
		"Coin",
		"Survivor",
		"Drift",
		"Test",
		"",
		"",
		"",
		"",
		"",
		"",
		"Rank Limit",
		"Time Limit",
		"Kill all other cars",
		"Coin Limit",
		"Be alive before arrived",
		"Drift Time Limit",
		"Skip tip",
		"not tip any more",
		"rule",
		"rule",
		"rule",
		"rule",
		"rule",
		"rule",
		"rule",
		"rule",
		"rule",
		"rule",
		"rule",
		"rule",
		"rule",
		"Current Car:",
		"NODOUBLE",
		"DOUBLEX2",
		"DOUBLEX3",
		"SPEED_NOT",
		"LEVEL_NOT",
		"SHIELD_LOSS",
		"Result",
		"Condition",
		"Award01",
		"Award02",
		"",
		"",
		"The {0}",
		"Less than {0}",
		"Kill {0} Car",
		"{0} Coins",
		"{0} HP Remain",
		"Drift {0} meter",
		"Forward",
		"Backward",
		"{0}Lap",
		"Award Detail",
		"Break Record",
		"Hard:",
		"Racer:",
		"Car Recommend: ",
		"Car Limit: ",
		"Select Car",
		"Shang Hai",
		"Hong Kong",
		"Szechwan",
		"Round Train",
		"Snow Mountain",
		"Simple Track",
		"City",
		"QiuMin",
		"A Shu",
		"Xiao Jin",
		"Jing",
		"LingLing",
		"Jay",
		"Zhi",
		"Hai",
		"HanHan",
		"Shu Ma He",
		"Bulaien",
		"Tang",
		"Unknown",
		"Performance [ffffff]{0}[-] / {1}",
		"Current:",
		"Speed",
		"Acc",
		"Control",
		"Crash",
		"LOW",
		"MEDIUM",
		"HIGH",
		"Buy CarPack",
		"Paint",
		"Upgrade",
		"Buy",
		"Continue",
		"Jeep",
		"Toyota",
		"CAMARO",
		"BMW",
		"Porsche",
		"Ferrair",
		"Lamborghini",
		"Hummer",
		"Ford",
		"Benz",
		"Bugatti",
		"Agera",
		"BASEIC",
		"CLASSIC",
		"PRECIOUS",
		"Car Upgrade",
		"run faster",
		"start faster",
		"turn around esier",
		"stronger",
		"MAX",
		"Up Max Once",
		"EQUIP",
		"START",
		"it can increase your speed",
		"speedup and clean all roadblock",
		"attract the around coins",
		"RESUME",
		"RESTART",
		"SETTING",
		"QUIT",
		"Unfinished",
		"Result:",
		"Condition:",
		"Arrived",
		"test chance used",
		"The {0}",
		"At Least {0}",
		"{0}",
		"Not arrive",
		"Less Than {0}",
		"Kill {0} Car",
		"Kill {0} Car in the limit time",
		"Pick up {0} Coins",
		"Pick up {0} Coins in the limit time",
		"Remain {0} HP",
		"Keep Alive Before Arrived",
		"Drift {0} meter",
		"Drift {0} meter in the limit time",
		"Get Award",
		"New Record!!",
		"Get Award",
		"Medals:",
		"[808080]Can get 3 medals[-]",
		"",
		"",
		"Coins:",
		"Pass",
		"Break",
		"Pickup",
		"Addition",
		"Need get {0} medals",
		"",
		"",
		"Main",
		"Continue",
		"Upgrade",
		"Level",
		"Retry",
		"Win Way",
		"Up to full",
		"This car upgrade full all",
		"Already full",
		"Buy car",
		"Buy AGERA-R",
		"Already buy",
		"Buy items",
		"N2O ×10 \nDash ×10\nMagnet ×10",
		"License",
		"TestDrive",
		"get car",
		"Gift",
		"left time {0}",
		"LoginAward",
		"FirstCharge",
		"get car",
		"Charge",
		"for sales",
		"Service",
		"Comment",
		"Assist",
		"Car",
		"OffLine",
		"OnLine",
		"OnLine",
		"OffLine",
		"Suggest",
		"Comment",
		"SERVICE",
		"contact the service",
		"Feedback",
		"Help",
		"Example Studio",
		"ABOUT",
		"Game Name: NeedForCrazy",
		"Game Ver: {0}",
		"Game Type: racing > car",
		"Game Dev: Example Studio",
		"Copyright",
		"Copyright Content",
		"TEL:",
		"4000000000",
		"QQ:",
		"10000000000",
		"Homepage:",
		"www.studio.example",
		"QQ Group:",
		"100000000",
		"copy",
		"Copyed",
		"SETTING",
		"Control Way:",
		"Drive View:",
		"MUSIC:",
		"SOUND:",
		"FLUENT:",
		"KEY",
		"GRAVITY",
		"STD",
		"OVER",
		"ON",
		"OFF",
		"GUIDE",
		"PROFILE",
		"RESTORE",
		"PROFILE",
		"My Name:",
		"My Head:",
		"HELP",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"How to drive?",
		"Use key or gravity",
		"FEEDBACK",
		"Level",
		"N2O",
		"Dash",
		"Magnet",
		"Cross",
		"CoinAward",
		"NextLevel",
		"Need",
		"Upgrade",
		"Loading...",
		"Tip01",
		"Tip02",
		"Tip03",
		"Tip04",
		"Tip05",
		"Tip06",
		"Tip07",
		"Tip08",
		"Tip09",
		"Tip10",
		"Tip11",
		"Tip12",
		"Tip13",
		"Tip14",
		"Tip15",
		"Tip16",
		"Tip17",
		"Tip18",
		"Tip19",
		"Tip20",
		"Tip21",
		"Tip22",
		"Tip23",
		"Tip24",
		"Tip25",
		"Tip26",
		"Tip27",
		"Tip28",
		"Tip29",
		"Tip30",
		"Tip31",
		"Tip32",
		"Tip33",
		"Tip34",
		"Tip35",
		"Tip36",
		"Tip37",
		"Tip38",
		"Tip39",
		"Tip40",
		"Tip41",
		"Tip42",
		"Tip43",
		"Tip44",
		"Tip45",
		"Tip46",
		"Tip47",
		"Tip48",
		"Tip49",
		"TIP",
		"NOTICE",
		"Confirm",
		"Cancel",
		"I know",
		"Continue",
		"Select",
		"Buy",
		"Don't give up",
		"Give up",
		"",
		"confirm to pay {0} dollars to buy?",
		"confirm to pay {0} dollars to buy?",
		"confirm to pay {0} dollars to buy?",
		"confirm to pay {0} dollars to buy?",
		"confirm to give up?",
		"confirm to give up?",
		"confirm to unlock the chapter?",
		"confirm to pay {0} diamond to upgrade max?",
		"coin is not enough, confirm to buy?",
		"diamond is not enough, confirm to buy?",
		"{0} is not enough, confirm to buy?",
		"diamond is enough, continue to buy?",
		"{0} is enough, continue to buy?",
		"Continue to pay?",
		"Continue to play?",
		"Continue to play?",
		"Continue to play?",
		"Continue to play?",
		"all is full",
		"your car is full",
		"you have the car",
		"",
		"",
		"",
		"you unlock [{0}], play it!",
		"Confirm to skip?",
		"buy the car first?",
		"Confirm to quit?",
		"It's deadline!",
		"Demo Version",
		"Purchasing...",
		"Loading...",
		"Pay failed, please try again!",
		"Get {0} {1}",
		" ",
		"(",
		")",
		"*",
		":",
		"$",
		"TenThousand",
		"Multiple",
		"SKIP",
		"guide00",
		"guide01",
		"guide02",
		"guide03",
		"guide04",
		"guide05",
		"guide06",
		"guide07",
		"guide08",
		"guide09",
		"guide10",
		"guide11",
		"guide12",
		"guide13",
		"guide14",
		"guide15",
		"guide16",
		"guide17",
		"guide18",
		"Good regret it! It was almost pass off.\nDon't be discouraged.\nPlease click [ff0000]Try again[-] to replay.",
		"Amazing, you win the game~\nLet's see what rewards it!\nPlease click [ff0000]Get Award[-].",
		"guide01",
		"guide02",
		"guide03",
		"guide04",
		"guide05",
		"guide06",
		"guide07",
		"guide08",
		"guide09",
		"guide01",
		"guide02",
		"guide03",
		"guide04",
		"guide05",
		"guide01",
		"guide02",
		"guide03",
		"guide01",
		"guide02",
		"guide03",
		"guide04",
		"guide05",
		"guide06",
		"guide07",
		"guide08",
		"guide09",
		"guide10",
		"guide11",
		"guide01",
		"guide02",
		"guide03",
		"guide04",
		"guide05",
		"guide06",
		"guide07",
		"click to continue",
		"click to control the direction",
		"click to switch operate",
		"control the direction",
		"click the n2o",
		"click the dash",
		"clikc the magnet",
		"click to retry",
		"select a method to win the race easier",
		"click to get the award",
		"click the treasure",
		"click to main view",
		"click to get login award",
		"click to get",
		"click to race",
		"click the level",
		"click to continue",
		"click to upgrade",
		"click twice to upgrade accele",
		"click twice to upgrade control",
		"click to back",
		"click to buy 3 n20",
		"click to start game",
		"click the assistant",
		"click to task",
		"teach01",
		"teach02",
		"teach03",
		"teach04",
		"teach05",
		"teach06",
		"teach07",
		"teach08",
		"teach09",
		"teach10",
		"teach11",
		"teach12",
		"teach13",
		"teach14",
		"teach15",
		"teach16",
		"teach17",
		"teach18",
		"teach19",
		"teach20",
		"teach21",
		"teach22",
		"teach23",
		"click to continue",
		"click to control the car",
		"click to switch operate",
		"shake to control the car",
		"click to switch view",
		"click the n2o",
		"click the magnet",
		"click the dash",
		"click to upgrade",
		"click to upgrade acc",
		"click the assistant",
		"click to back",
		"TASK",
		"Got",
		"Reward",
		"Get",
		"GUIDE",
		"THREE",
		"N2O",
		"IMPACT",
		"COIN",
		"LIFE",
		"DRIFT",
		"PASS",
		"MEDAL",
		"UPGRADE",
		"complete the guide",
		"get {0} medals",
		"n20 {0} miles",
		"destroy {0} cars",
		"get {0} coins",
		"be lived",
		"drift {0} miles",
		"first pass {0}",
		"get {0} medals total",
		"any car upgrade max",
		"chat01",
		"chat02",
		"chat03",
		"chat04",
		"chat05",
		"chat06",
		"chat07",
		"chat08",
		"chat09",
		"chat10",
		"chat11",
		"chat12",
		"chat01",
		"chat02",
		"chat03",
		"chat04",
		"chat05",
		"chat06",
		"chat07",
		"chat08",
		"chat09",
		"chat10",
		"chat01",
		"chat02",
		"chat03",
		"chat04",
		"chat05",
		"chat06",
		"chat07",
		"Rank",
		"none",
		"destroy {0} cars",
		"drif {0}",
		"can get {0}",
		"got {0}",
		"Reward",
		"Rule",
		"No Battle",
		"Network exception",
		"no reward",
		"no reward",
		"connecting",
		"over",
		"player:{0}",
		"Win{0}    Lose{1}",
		"Matching",
		"Is matching...",
		"Fight",
		"Waiting...",
		"Ready...",
		"Fee",
		"Battle",
		"ResultScore",
		"Rank",
		"New Record!!",
		"uploading...",
		"rank {0} [ffffff]{1}[-]",
		"up",
		"down",
		"declare:",
		"rule",
		"award desc:",
		"info",
		"{0} award:",
		"title",
		"title",
		"title",
		"title",
		"rank",
		"rank",
		"rank",
		"rank",
		"_摸不到的爱",
		"那些年的真爱",
		"我同桌是二货@",
		"_追卟起の潮流、",
		"单眼皮也可以很帅",
		"@倒映着_的背影",
		"旺仔小馒头",
		"真心~爱过",
		"",
		"迩给的拥抱_",
		"一直爱着_",
		"思绪停留在那天",
		"眼边痣",
		"DJ少年",
		"安然、失笑",
		"--伤心",
		"在一起°",
		"错亦对",
		"打小哥就帅i",
		"扭曲的心。",
		"⑦夕、孤单",
		"全天下、最在乎你",
		"真爱 100％",
		"日久生情",
		"傻咖i",
		"初绽未绽",
		"萌兽",
		"__の魂",
		"一夕半夏△",
		"空白的心≈",
		"哥、淫领风骚",
		"_浮尘",
		"北鼻丶偶耐迩",
		"夜丶未央",
		"咸蛋超淫",
		"陌上花开_",
		"雨dē印_",
		"此男丶有点拽",
		"执、念",
		"_____",
		"萌小妖zZZ",
		"孤魂",
		"花谢、谁哭泣ぁ",
		"花、_很美",
		"心凉 ∞",
		"那时°年少",
		"断了的剑 _*.",
		"剃平头",
		"一生何求の",
		"黑影子^",
	},
	};
}
