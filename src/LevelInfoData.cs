/// <summary>
/// Defines a fixed catalogue of 67 level descriptors: integer id constants and one static jagged
/// array `datas` holding a LevelInfo for each id. The class has no methods. The inner arrays are
/// seven groups of 1, 9, 15, 15, 15, 6 and 6 entries. Read in order and joined, they list the
/// entries by ascending id, so an entry's flat position equals its id. Code that reads `datas` must
/// pick a group and then a position, or flatten the groups first, because `datas[1][0]` is LEVEL_1.
/// </summary>
public class LevelInfoData {
	/// <summary>
	/// Ids 0 through 60 equal the number in their name, so LEVEL_37 is 37. For these entries the
	/// eighth constructor argument ranges from 0 to 5, and the three arguments after it follow it.
	/// A value of 1 gives a rising triple whose last value is repeated as the twelfth argument (71,
	/// 78, 84, 84). A value of 4 always gives 3, 2, 1, and 0 gives 1, 2, 3. A value of 2, 3 or 5
	/// gives a falling triple.
	/// </summary>
	public const int LEVEL_0 = 0;
	/// <summary>
	/// LEVEL_1 to LEVEL_9 make up `datas[1]`, and every entry there passes 183 as the second
	/// argument. LEVEL_0 alone fills `datas[0]`, with null in that slot and the category "guide".
	/// The eighteenth argument is true only for that guide entry and for the "special" entries.
	/// </summary>
	public const int LEVEL_1 = 1;
	public const int LEVEL_2 = 2;
	public const int LEVEL_3 = 3;
	public const int LEVEL_4 = 4;
	public const int LEVEL_5 = 5;
	public const int LEVEL_6 = 6;
	public const int LEVEL_7 = 7;
	public const int LEVEL_8 = 8;
	public const int LEVEL_9 = 9;
	/// <summary>
	/// LEVEL_10 starts `datas[2]`, which runs for fifteen entries through LEVEL_24, all with 184 as
	/// the second argument. This is the last group whose entries end with an integer rather than
	/// null.
	/// </summary>
	public const int LEVEL_10 = 10;
	public const int LEVEL_11 = 11;
	public const int LEVEL_12 = 12;
	public const int LEVEL_13 = 13;
	public const int LEVEL_14 = 14;
	public const int LEVEL_15 = 15;
	public const int LEVEL_16 = 16;
	public const int LEVEL_17 = 17;
	public const int LEVEL_18 = 18;
	public const int LEVEL_19 = 19;
	public const int LEVEL_20 = 20;
	public const int LEVEL_21 = 21;
	public const int LEVEL_22 = 22;
	public const int LEVEL_23 = 23;
	public const int LEVEL_24 = 24;
	/// <summary>
	/// LEVEL_25 to LEVEL_39 form `datas[3]`, with 185 as the second argument. From this group to
	/// the end of the table, the last constructor argument is null.
	/// </summary>
	public const int LEVEL_25 = 25;
	public const int LEVEL_26 = 26;
	public const int LEVEL_27 = 27;
	public const int LEVEL_28 = 28;
	public const int LEVEL_29 = 29;
	public const int LEVEL_30 = 30;
	public const int LEVEL_31 = 31;
	public const int LEVEL_32 = 32;
	public const int LEVEL_33 = 33;
	public const int LEVEL_34 = 34;
	public const int LEVEL_35 = 35;
	public const int LEVEL_36 = 36;
	public const int LEVEL_37 = 37;
	public const int LEVEL_38 = 38;
	public const int LEVEL_39 = 39;
	/// <summary>
	/// LEVEL_40 to LEVEL_54 form `datas[4]`, with 186 as the second argument. Like the other
	/// numbered groups, it mixes "career" and "special" entries in id order.
	/// </summary>
	public const int LEVEL_40 = 40;
	public const int LEVEL_41 = 41;
	public const int LEVEL_42 = 42;
	public const int LEVEL_43 = 43;
	public const int LEVEL_44 = 44;
	public const int LEVEL_45 = 45;
	public const int LEVEL_46 = 46;
	public const int LEVEL_47 = 47;
	public const int LEVEL_48 = 48;
	public const int LEVEL_49 = 49;
	public const int LEVEL_50 = 50;
	public const int LEVEL_51 = 51;
	public const int LEVEL_52 = 52;
	public const int LEVEL_53 = 53;
	public const int LEVEL_54 = 54;
	/// <summary>
	/// LEVEL_55 to LEVEL_60 form `datas[5]`, the shortest numbered group at six entries, with 187
	/// as the second argument. Every entry whose eighth argument is 3 passes "COIN_MUCH", in this
	/// group as in the earlier ones.
	/// </summary>
	public const int LEVEL_55 = 55;
	public const int LEVEL_56 = 56;
	public const int LEVEL_57 = 57;
	public const int LEVEL_58 = 58;
	public const int LEVEL_59 = 59;
	public const int LEVEL_60 = 60;
	/// <summary>
	/// From here the name and the value differ: LEVEL_1001 is 61, not 1001, so the ids stay
	/// contiguous after LEVEL_60. The three ids with 100x names are the "battle" entries that open
	/// `datas[6]`, and they pass null as the second argument like the guide entry.
	/// </summary>
	public const int LEVEL_1001 = 61;
	public const int LEVEL_1002 = 62;
	public const int LEVEL_1003 = 63;
	/// <summary>
	/// LEVEL_2001 to LEVEL_2003 are 64 to 66 and close `datas[6]` with the category "test". Only
	/// these entries pass "COIN_NONE", null as the nineteenth argument, 0 as the seventh, and 1, 1,
	/// 1 as the triple after an eighth argument of 0.
	/// </summary>
	public const int LEVEL_2001 = 64;
	public const int LEVEL_2002 = 65;
	public const int LEVEL_2003 = 66;
	/// <summary>
	/// One past the largest id, so a loop from 0 to _ID_MAX - 1 visits each constant once. It also
	/// equals the number of entries across all of `datas`: 1 + 9 + 15 + 15 + 15 + 6 + 6 = 67. A new
	/// id must raise it and must be placed in `datas` at the matching flat position.
	/// </summary>
	public const int _ID_MAX = 67;

	/// <summary>
	/// The outer index is the group and the inner index is the position within it. Each entry's
	/// first argument is its own id constant, so a new entry belongs at its id's place in the flat
	/// order. The fourth argument pairs with the fifth as 255 plus the fifth's digits, for example
	/// 257 with "S02" and 263 with "S08". Thumbnails of entries other than "special" ones are
	/// "thumb_" followed by the fifth argument and a suffix. The twenty-first and twenty-second
	/// arguments are 1f in every row.
	/// </summary>
	public static readonly LevelInfo[][] datas = new LevelInfo[][] {
		new[] { new LevelInfo(LEVEL_0, null, "guide", 261, "S06", "thumb_S06_1", 1, 0, 1, 2, 3, 100, 1, 1, "COIN_MUCH", true, 1, true, 2, 3, 1f, 1f, 21) },
		new[] { new LevelInfo(LEVEL_1, 183, "career", 260, "S05", "thumb_S05_2", 1, 0, 1, 2, 3, 107, 1, 1, "COIN_FEW", false, 1, false, 0, 5, 1f, 1f, 5), new LevelInfo(LEVEL_2, 183, "career", 260, "S05", "thumb_S05_1", 2, 1, 71, 78, 84, 84, 3, 1, "COIN_FEW", true, 1, false, 0, 3, 1f, 1f, 21), new LevelInfo(LEVEL_3, 183, "career", 261, "S06", "thumb_S06_1", 1, 2, 20, 17, 14, 92, 4, 2, "COIN_FEW", true, 1, false, 0, 3, 1f, 1f, 6), new LevelInfo(LEVEL_4, 183, "career", 260, "S05", "thumb_S05_2", 1, 3, 430, 360, 320, 105, 5, 0, "COIN_MUCH", false, 1, false, 0, 0, 1f, 1f, 7), new LevelInfo(LEVEL_5, 183, "career", 257, "S02", "thumb_S02_1", 3, 1, 66, 73, 78, 78, 3, 0, "COIN_FEW", true, 1, false, 2, 3, 1f, 1f, 3), new LevelInfo(LEVEL_6, 183, "career", 260, "S05", "thumb_S05_1", 2, 0, 1, 2, 3, 95, 1, 1, "COIN_FEW", true, 1, false, 2, 5, 1f, 1f, 5), new LevelInfo(LEVEL_7, 183, "career", 261, "S06", "thumb_S06_2", 2, 4, 3, 2, 1, 80, 6, 3, "COIN_FEW", false, 1, false, 2, 0, 1f, 1f, 6), new LevelInfo(LEVEL_8, 183, "special", 262, "S07", "thumb_CAMARO", 1, 0, 1, 2, 3, 100, 2, 1, "COIN_FEW", true, 1, true, 2, 5, 1f, 1f, 5), new LevelInfo(LEVEL_9, 183, "career", 262, "S07", "thumb_S07_1", 5, 1, 58, 63, 68, 68, 3, 1, "COIN_FEW", true, 1, false, 2, 3, 1f, 1f, 4) },
		new[] { new LevelInfo(LEVEL_10, 184, "career", 258, "S03", "thumb_S03_1", 2, 5, 3150, 2100, 1260, 242, 6, 1, "COIN_FEW", true, 2, false, 1, 0, 1f, 1f, 9), new LevelInfo(LEVEL_11, 184, "career", 257, "S02", "thumb_S02_2", 2, 4, 3, 2, 1, 192, 6, 3, "COIN_FEW", false, 2, false, 2, 0, 1f, 1f, 6), new LevelInfo(LEVEL_12, 184, "career", 260, "S05", "thumb_S05_2", 3, 3, 860, 720, 650, 180, 5, 1, "COIN_MUCH", false, 2, false, 2, 0, 1f, 1f, 7), new LevelInfo(LEVEL_13, 184, "career", 260, "S05", "thumb_S05_1", 5, 1, 96, 105, 113, 113, 3, 2, "COIN_FEW", true, 2, false, 4, 3, 1f, 1f, 4), new LevelInfo(LEVEL_14, 184, "career", 263, "S08", "thumb_S08_1", 3, 5, 3290, 2190, 1320, 231, 6, 1, "COIN_FEW", true, 1, false, 1, 0, 1f, 1f, 9), new LevelInfo(LEVEL_15, 184, "career", 257, "S02", "thumb_S02_1", 3, 2, 79, 66, 53, 187, 4, 5, "COIN_FEW", true, 2, false, 3, 3, 1f, 1f, 6), new LevelInfo(LEVEL_16, 184, "career", 261, "S06", "thumb_S06_1", 3, 4, 3, 2, 1, 87, 6, 2, "COIN_FEW", true, 1, false, 0, 0, 1f, 1f, 6), new LevelInfo(LEVEL_17, 184, "special", 262, "S07", "thumb_VENENO", 3, 0, 1, 2, 3, 78, 2, 2, "COIN_FEW", false, 1, true, 9, 5, 1f, 1f, 5), new LevelInfo(LEVEL_18, 184, "career", 263, "S08", "thumb_S08_1", 4, 1, 144, 157, 169, 169, 3, 2, "COIN_FEW", true, 1, false, 4, 3, 1f, 1f, 4), new LevelInfo(LEVEL_19, 184, "career", 263, "S08", "thumb_S08_2", 4, 5, 3540, 2360, 1420, 246, 6, 1, "COIN_FEW", false, 1, false, 1, 0, 1f, 1f, 9), new LevelInfo(LEVEL_20, 184, "career", 260, "S05", "thumb_S05_2", 4, 0, 1, 2, 3, 242, 1, 6, "COIN_FEW", false, 3, false, 3, 5, 1f, 1f, 5), new LevelInfo(LEVEL_21, 184, "career", 262, "S07", "thumb_S07_2", 5, 4, 3, 2, 1, 87, 6, 4, "COIN_FEW", false, 1, false, 3, 0, 1f, 1f, 6), new LevelInfo(LEVEL_22, 184, "special", 258, "S03", "thumb_AE86", 4, 0, 1, 2, 3, 351, 2, 2, "COIN_FEW", true, 3, true, 1, 5, 1f, 1f, 5), new LevelInfo(LEVEL_23, 184, "special", 260, "S05", "thumb_HX", 4, 0, 1, 2, 3, 210, 2, 2, "COIN_FEW", true, 3, true, 7, 5, 1f, 1f, 5), new LevelInfo(LEVEL_24, 184, "career", 258, "S03", "thumb_S03_2", 6, 1, 194, 212, 228, 228, 3, 2, "COIN_FEW", false, 3, false, 4, 3, 1f, 1f, 21) },
		new[] { new LevelInfo(LEVEL_25, 185, "career", 261, "S06", "thumb_S06_2", 6, 3, 470, 390, 350, 77, 5, 2, "COIN_MUCH", false, 1, false, 4, 0, 1f, 1f, null), new LevelInfo(LEVEL_26, 185, "career", 258, "S03", "thumb_S03_1", 6, 5, 6300, 4200, 2520, 299, 1, 1, "COIN_FEW", true, 3, false, 4, 0, 1f, 1f, null), new LevelInfo(LEVEL_27, 185, "career", 262, "S07", "thumb_S07_1", 6, 2, 74, 61, 49, 93, 4, 7, "COIN_FEW", true, 1, false, 3, 3, 1f, 1f, null), new LevelInfo(LEVEL_28, 185, "career", 263, "S08", "thumb_S08_1", 6, 4, 3, 2, 1, 185, 6, 5, "COIN_FEW", true, 1, false, 7, 0, 1f, 1f, null), new LevelInfo(LEVEL_29, 185, "career", 262, "S07", "thumb_S07_2", 6, 0, 1, 2, 3, 85, 1, 6, "COIN_FEW", false, 1, false, 5, 5, 1f, 1f, null), new LevelInfo(LEVEL_30, 185, "career", 263, "S08", "thumb_S08_2", 6, 1, 162, 177, 190, 190, 3, 2, "COIN_FEW", false, 1, false, 5, 3, 1f, 1f, null), new LevelInfo(LEVEL_31, 185, "career", 256, "S01", "thumb_S01_1", 7, 3, 1730, 1440, 1300, 289, 5, 0, "COIN_MUCH", true, 3, false, 5, 0, 1f, 1f, null), new LevelInfo(LEVEL_32, 185, "special", 258, "S03", "thumb_MUSTANG", 6, 0, 1, 2, 3, 257, 2, 2, "COIN_FEW", false, 3, true, 8, 5, 1f, 1f, null), new LevelInfo(LEVEL_33, 185, "career", 256, "S01", "thumb_S01_2", 8, 1, 165, 180, 194, 194, 3, 0, "COIN_FEW", false, 3, false, 8, 3, 1f, 1f, null), new LevelInfo(LEVEL_34, 185, "career", 258, "S03", "thumb_S03_1", 7, 3, 2050, 1710, 1540, 276, 5, 2, "COIN_MUCH", true, 3, false, 6, 0, 1f, 1f, null), new LevelInfo(LEVEL_35, 185, "career", 263, "S08", "thumb_S08_1", 8, 5, 4560, 3040, 1820, 184, 1, 1, "COIN_FEW", true, 1, false, 4, 0, 1f, 1f, null), new LevelInfo(LEVEL_36, 185, "career", 257, "S02", "thumb_S02_2", 8, 2, 166, 139, 111, 220, 4, 6, "COIN_FEW", false, 3, false, 7, 3, 1f, 1f, null), new LevelInfo(LEVEL_37, 185, "special", 257, "S02", "thumb_X6", 7, 0, 1, 2, 3, 269, 2, 2, "COIN_FEW", false, 3, true, 3, 5, 1f, 1f, null), new LevelInfo(LEVEL_38, 185, "special", 263, "S08", "thumb_911", 7, 0, 1, 2, 3, 206, 2, 2, "COIN_FEW", false, 1, true, 4, 5, 1f, 1f, null), new LevelInfo(LEVEL_39, 185, "career", 263, "S08", "thumb_S08_1", 9, 1, 111, 121, 130, 130, 3, 2, "COIN_FEW", true, 1, false, 9, 3, 1f, 1f, null) },
		new[] { new LevelInfo(LEVEL_40, 186, "career", 256, "S01", "thumb_S01_1", 9, 5, 8020, 5340, 3210, 301, 6, 0, "COIN_FEW", true, 3, false, 4, 0, 1f, 1f, null), new LevelInfo(LEVEL_41, 186, "career", 258, "S03", "thumb_S03_2", 9, 2, 101, 84, 67, 274, 4, 5, "COIN_FEW", false, 3, false, 7, 3, 1f, 1f, null), new LevelInfo(LEVEL_42, 186, "career", 261, "S06", "thumb_S06_1", 9, 4, 3, 2, 1, 61, 6, 5, "COIN_FEW", true, 1, false, 9, 0, 1f, 1f, null), new LevelInfo(LEVEL_43, 186, "career", 256, "S01", "thumb_S01_2", 9, 0, 1, 2, 3, 256, 1, 0, "COIN_FEW", false, 3, false, 9, 5, 1f, 1f, null), new LevelInfo(LEVEL_44, 186, "career", 263, "S08", "thumb_S08_2", 10, 1, 139, 152, 163, 163, 3, 2, "COIN_FEW", false, 1, false, 9, 3, 1f, 1f, null), new LevelInfo(LEVEL_45, 186, "career", 263, "S08", "thumb_S08_1", 10, 3, 1220, 1020, 920, 162, 5, 2, "COIN_MUCH", true, 1, false, 9, 0, 1f, 1f, null), new LevelInfo(LEVEL_46, 186, "career", 256, "S01", "thumb_S01_1", 10, 5, 8440, 5630, 3380, 255, 1, 0, "COIN_FEW", true, 3, false, 8, 0, 1f, 1f, null), new LevelInfo(LEVEL_47, 186, "special", 256, "S01", "thumb_AGERA", 9, 0, 1, 2, 3, 236, 2, 0, "COIN_FEW", false, 3, true, 11, 5, 1f, 1f, null), new LevelInfo(LEVEL_48, 186, "career", 263, "S08", "thumb_S08_2", 10, 1, 121, 132, 142, 142, 3, 2, "COIN_FEW", false, 1, false, 11, 3, 1f, 1f, null), new LevelInfo(LEVEL_49, 186, "career", 257, "S02", "thumb_S02_1", 10, 5, 8270, 5510, 3310, 208, 1, 1, "COIN_FEW", true, 3, false, 8, 0, 1f, 1f, null), new LevelInfo(LEVEL_50, 186, "career", 258, "S03", "thumb_S03_1", 10, 2, 185, 154, 123, 263, 4, 7, "COIN_FEW", true, 3, false, 7, 3, 1f, 1f, null), new LevelInfo(LEVEL_51, 186, "career", 262, "S07", "thumb_S07_1", 10, 4, 3, 2, 1, 55, 6, 7, "COIN_FEW", true, 1, false, 11, 0, 1f, 1f, null), new LevelInfo(LEVEL_52, 186, "special", 262, "S07", "thumb_F458", 10, 0, 1, 2, 3, 76, 2, 2, "COIN_FEW", true, 1, true, 5, 5, 1f, 1f, null), new LevelInfo(LEVEL_53, 186, "special", 257, "S02", "thumb_LP570", 10, 0, 1, 2, 3, 232, 2, 2, "COIN_FEW", false, 3, true, 6, 5, 1f, 1f, null), new LevelInfo(LEVEL_54, 186, "career", 263, "S08", "thumb_S08_1", 10, 1, 96, 105, 113, 113, 3, 2, "COIN_FEW", true, 1, false, 11, 3, 1f, 1f, null) },
		new[] { new LevelInfo(LEVEL_55, 187, "career", 260, "S05", "thumb_S05_2", 10, 5, 8660, 5780, 3470, 193, 1, 1, "COIN_FEW", false, 3, false, 8, 0, 1f, 1f, null), new LevelInfo(LEVEL_56, 187, "career", 263, "S08", "thumb_S08_2", 10, 4, 3, 2, 1, 162, 6, 6, "COIN_FEW", false, 1, false, 11, 0, 1f, 1f, null), new LevelInfo(LEVEL_57, 187, "career", 257, "S02", "thumb_S02_2", 10, 3, 2380, 1980, 1780, 185, 5, 2, "COIN_MUCH", false, 3, false, 10, 0, 1f, 1f, null), new LevelInfo(LEVEL_58, 187, "career", 260, "S05", "thumb_S05_1", 10, 2, 133, 111, 89, 200, 4, 6, "COIN_FEW", true, 3, false, 7, 3, 1f, 1f, null), new LevelInfo(LEVEL_59, 187, "special", 256, "S01", "thumb_VEYRON", 10, 0, 1, 2, 3, 233, 2, 0, "COIN_FEW", true, 3, true, 10, 5, 1f, 1f, null), new LevelInfo(LEVEL_60, 187, "career", 263, "S08", "thumb_S08_1", 10, 1, 101, 111, 119, 119, 3, 2, "COIN_FEW", true, 1, false, 11, 3, 1f, 1f, null) },
		new[] { new LevelInfo(LEVEL_1001, null, "battle", 256, "S01", "thumb_S01_2", 3, 1, 241, 263, 283, 283, 3, 0, "COIN_FEW", false, 3, false, 2, 0, 1f, 1f, null), new LevelInfo(LEVEL_1002, null, "battle", 260, "S05", "thumb_S05_2", 5, 2, 72, 60, 48, 230, 4, 5, "COIN_FEW", false, 3, false, 3, 0, 1f, 1f, null), new LevelInfo(LEVEL_1003, null, "battle", 258, "S03", "thumb_S03_2", 8, 5, 3940, 2630, 1580, 207, 6, 1, "COIN_FEW", false, 2, false, 4, 0, 1f, 1f, null), new LevelInfo(LEVEL_2001, null, "test", 261, "S06", "thumb_S06_1", 0, 0, 1, 1, 1, 25, 3, 2, "COIN_NONE", true, 1, false, null, 0, 1f, 1f, null), new LevelInfo(LEVEL_2002, null, "test", 260, "S05", "thumb_S05_1", 0, 0, 1, 1, 1, 25, 3, 2, "COIN_NONE", true, 1, false, null, 0, 1f, 1f, null), new LevelInfo(LEVEL_2003, null, "test", 262, "S07", "thumb_S07_1", 0, 0, 1, 1, 1, 25, 3, 2, "COIN_NONE", true, 1, false, null, 0, 1f, 1f, null) }
	};
}
