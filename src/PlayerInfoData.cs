/// <summary>
/// A fixed lookup table of PlayerInfo records, built once by the static field initializer and then
/// only read. The records fall into 61 groups, and each group's position in the outer array equals
/// the first constructor argument of every record in it. Inside a group, the second argument counts
/// up from 1 in the order the records are listed. Every row keeps the fourth argument equal to 263
/// plus the number in its "headNN" string, so 264 goes with "head01" and 275 with "head12". A row
/// added or edited by hand should keep that pairing.
/// </summary>
public class PlayerInfoData
{
	/// <summary>
	/// To look up group g, record k, read datas[g][k - 1], because the second argument starts at 1.
	/// Only g from 0 to 60 is valid; any other index throws IndexOutOfRangeException. Inner arrays
	/// hold either 3 or 5 records, so callers should check Length instead of assuming a count. In
	/// every row here, the ninth argument is 55 exactly when the tenth is 2. A few rows pass an
	/// extra eleventh value of 9, 31 or 44. The readonly modifier only fixes the outer reference,
	/// so the inner arrays and their elements can still be replaced at run time.
	/// </summary>
	public static readonly PlayerInfo[][] datas = new PlayerInfo[61][]
	{
		new PlayerInfo[3]
		{
			new PlayerInfo(0, 1, 5, 266, "head03", 78f, 220f, 22f, 70f, 1),
			new PlayerInfo(0, 2, 4, 267, "head04", 82f, 150f, 20f, 80f, 1),
			new PlayerInfo(0, 3, 0, 264, "head01", 52f, 20f, 7f, 55f, 2)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(1, 1, 2, 268, "head05", 75f, 180f, 18f, 70f, 1),
			new PlayerInfo(1, 2, 1, 266, "head03", 78f, 170f, 16f, 80f, 1),
			new PlayerInfo(1, 3, 1, 267, "head04", 62f, 100f, 15f, 80f, 1),
			new PlayerInfo(1, 4, 0, 265, "head02", 55f, 80f, 13f, 55f, 2),
			new PlayerInfo(1, 5, 0, 264, "head01", 52f, 40f, 13f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(2, 1, 2, 267, "head04", 82f, 270f, 23f, 70f, 1),
			new PlayerInfo(2, 2, 1, 266, "head03", 88f, 230f, 18f, 80f, 1),
			new PlayerInfo(2, 3, 0, 265, "head02", 75f, 120f, 14f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(3, 1, 0, 265, "head02", 45f, 220f, 16f, 55f, 2),
			new PlayerInfo(3, 2, 0, 268, "head05", 65f, 200f, 15f, 55f, 2),
			new PlayerInfo(3, 3, 0, 264, "head01", 57f, 180f, 14f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(4, 1, 0, 269, "head06", 58f, 220f, 16f, 55f, 2),
			new PlayerInfo(4, 2, 0, 265, "head02", 55f, 200f, 15f, 55f, 2),
			new PlayerInfo(4, 3, 0, 266, "head03", 63f, 180f, 14f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(5, 1, 0, 264, "head01", 62f, 220f, 20f, 55f, 2),
			new PlayerInfo(5, 2, 2, 267, "head04", 92f, 280f, 24f, 70f, 1),
			new PlayerInfo(5, 3, 2, 266, "head03", 78f, 290f, 23f, 70f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(6, 1, 2, 267, "head04", 62f, 270f, 23f, 70f, 1),
			new PlayerInfo(6, 2, 2, 268, "head05", 75f, 260f, 21f, 70f, 1),
			new PlayerInfo(6, 3, 1, 264, "head01", 52f, 250f, 20f, 80f, 1),
			new PlayerInfo(6, 4, 1, 266, "head03", 68f, 240f, 19f, 80f, 1),
			new PlayerInfo(6, 5, 0, 265, "head02", 55f, 220f, 17f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(7, 1, 0, 265, "head02", 45f, 220f, 16f, 55f, 2),
			new PlayerInfo(7, 2, 2, 269, "head06", 68f, 250f, 20f, 70f, 1),
			new PlayerInfo(7, 3, 3, 266, "head03", 63f, 240f, 20f, 55f, 2)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(8, 1, 2, 275, "head12", 98f, 280f, 23f, 70f, 1),
			new PlayerInfo(8, 2, 2, 275, "head12", 88f, 270f, 22f, 70f, 1),
			new PlayerInfo(8, 3, 2, 275, "head12", 78f, 220f, 20f, 70f, 1),
			new PlayerInfo(8, 4, 2, 275, "head12", 68f, 170f, 18f, 70f, 1),
			new PlayerInfo(8, 5, 2, 275, "head12", 58f, 120f, 16f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(9, 1, 1, 268, "head05", 75f, 260f, 21f, 80f, 1),
			new PlayerInfo(9, 2, 2, 264, "head01", 62f, 290f, 24f, 70f, 1),
			new PlayerInfo(9, 3, 4, 274, "head11", 95f, 330f, 28f, 80f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(10, 1, 1, 266, "head03", 58f, 250f, 20f, 80f, 1),
			new PlayerInfo(10, 2, 1, 270, "head07", 82f, 260f, 22f, 80f, 1, 9),
			new PlayerInfo(10, 3, 2, 269, "head06", 68f, 270f, 22f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(11, 1, 1, 270, "head07", 92f, 260f, 23f, 80f, 1, 9),
			new PlayerInfo(11, 2, 1, 265, "head02", 60f, 255f, 24f, 80f, 1),
			new PlayerInfo(11, 3, 1, 266, "head03", 58f, 250f, 20f, 80f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(12, 1, 1, 267, "head04", 62f, 250f, 20f, 80f, 1),
			new PlayerInfo(12, 2, 1, 265, "head02", 55f, 250f, 20f, 80f, 1),
			new PlayerInfo(12, 3, 1, 269, "head06", 68f, 250f, 20f, 80f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(13, 1, 2, 265, "head02", 65f, 290f, 24f, 70f, 1),
			new PlayerInfo(13, 2, 4, 268, "head05", 75f, 320f, 26f, 80f, 1),
			new PlayerInfo(13, 3, 6, 274, "head11", 95f, 335f, 28f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(14, 1, 2, 266, "head03", 58f, 270f, 22f, 70f, 1),
			new PlayerInfo(14, 2, 3, 268, "head05", 65f, 280f, 23f, 55f, 2),
			new PlayerInfo(14, 3, 4, 269, "head06", 68f, 300f, 25f, 80f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(15, 1, 3, 273, "head10", 82f, 280f, 23f, 55f, 2),
			new PlayerInfo(15, 2, 3, 268, "head05", 65f, 280f, 23f, 55f, 2),
			new PlayerInfo(15, 3, 3, 269, "head06", 68f, 280f, 23f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(16, 1, 2, 266, "head03", 58f, 270f, 22f, 70f, 1),
			new PlayerInfo(16, 2, 2, 268, "head05", 65f, 270f, 22f, 70f, 1),
			new PlayerInfo(16, 3, 2, 269, "head06", 68f, 270f, 22f, 70f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(17, 1, 9, 275, "head12", 88f, 370f, 34f, 70f, 1),
			new PlayerInfo(17, 2, 9, 275, "head12", 88f, 380f, 33f, 70f, 1),
			new PlayerInfo(17, 3, 9, 275, "head12", 98f, 370f, 32f, 70f, 1),
			new PlayerInfo(17, 4, 9, 275, "head12", 68f, 280f, 28f, 70f, 1),
			new PlayerInfo(17, 5, 9, 275, "head12", 58f, 220f, 26f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(18, 1, 1, 270, "head07", 82f, 270f, 22f, 80f, 1, 9),
			new PlayerInfo(18, 2, 2, 268, "head05", 75f, 290f, 24f, 70f, 1),
			new PlayerInfo(18, 3, 3, 269, "head06", 78f, 300f, 25f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(19, 1, 1, 270, "head07", 72f, 250f, 20f, 80f, 1, 9),
			new PlayerInfo(19, 2, 3, 265, "head02", 55f, 280f, 23f, 55f, 2),
			new PlayerInfo(19, 3, 3, 269, "head06", 68f, 280f, 23f, 55f, 2)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(20, 1, 4, 269, "head06", 68f, 300f, 27f, 80f, 1),
			new PlayerInfo(20, 2, 3, 268, "head05", 65f, 290f, 24f, 55f, 2),
			new PlayerInfo(20, 3, 2, 265, "head02", 65f, 270f, 22f, 70f, 1),
			new PlayerInfo(20, 4, 2, 267, "head04", 42f, 180f, 18f, 70f, 1),
			new PlayerInfo(20, 5, 1, 264, "head01", 22f, 100f, 14f, 80f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(21, 1, 2, 266, "head03", 58f, 270f, 22f, 70f, 1),
			new PlayerInfo(21, 2, 3, 268, "head05", 65f, 280f, 23f, 55f, 2),
			new PlayerInfo(21, 3, 4, 269, "head06", 68f, 300f, 25f, 80f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(22, 1, 1, 275, "head12", 88f, 250f, 22f, 80f, 1),
			new PlayerInfo(22, 2, 1, 275, "head12", 88f, 260f, 21f, 80f, 1),
			new PlayerInfo(22, 3, 1, 275, "head12", 98f, 250f, 20f, 80f, 1),
			new PlayerInfo(22, 4, 1, 275, "head12", 68f, 160f, 16f, 80f, 1),
			new PlayerInfo(22, 5, 1, 275, "head12", 58f, 100f, 14f, 80f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(23, 1, 7, 275, "head12", 88f, 330f, 30f, 55f, 2),
			new PlayerInfo(23, 2, 7, 275, "head12", 88f, 340f, 29f, 55f, 2),
			new PlayerInfo(23, 3, 7, 275, "head12", 98f, 330f, 28f, 55f, 2),
			new PlayerInfo(23, 4, 7, 275, "head12", 68f, 240f, 24f, 55f, 2),
			new PlayerInfo(23, 5, 7, 275, "head12", 58f, 180f, 22f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(24, 1, 3, 273, "head10", 92f, 300f, 25f, 55f, 2),
			new PlayerInfo(24, 2, 4, 268, "head05", 75f, 320f, 27f, 80f, 1),
			new PlayerInfo(24, 3, 5, 269, "head06", 78f, 340f, 28f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(25, 1, 4, 264, "head01", 52f, 300f, 25f, 80f, 1),
			new PlayerInfo(25, 2, 4, 270, "head07", 72f, 300f, 25f, 80f, 1),
			new PlayerInfo(25, 3, 4, 269, "head06", 68f, 300f, 25f, 80f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(26, 1, 2, 267, "head04", 62f, 270f, 22f, 70f, 1),
			new PlayerInfo(26, 2, 4, 268, "head05", 65f, 300f, 25f, 80f, 1),
			new PlayerInfo(26, 3, 5, 269, "head06", 68f, 320f, 26f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(27, 1, 3, 267, "head04", 62f, 280f, 23f, 55f, 2),
			new PlayerInfo(27, 2, 3, 265, "head02", 55f, 280f, 23f, 55f, 2),
			new PlayerInfo(27, 3, 3, 269, "head06", 68f, 280f, 23f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(28, 1, 6, 265, "head02", 55f, 325f, 27f, 70f, 1),
			new PlayerInfo(28, 2, 7, 268, "head05", 65f, 330f, 28f, 55f, 2),
			new PlayerInfo(28, 3, 8, 269, "head06", 68f, 350f, 30f, 80f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(29, 1, 6, 269, "head06", 83f, 320f, 26f, 70f, 1),
			new PlayerInfo(29, 2, 5, 272, "head09", 93f, 325f, 25f, 70f, 1, 31),
			new PlayerInfo(29, 3, 4, 266, "head03", 73f, 310f, 27f, 80f, 1),
			new PlayerInfo(29, 4, 3, 268, "head05", 65f, 280f, 22f, 55f, 2),
			new PlayerInfo(29, 5, 2, 265, "head02", 55f, 270f, 23f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(30, 1, 4, 273, "head10", 87f, 310f, 26f, 80f, 1),
			new PlayerInfo(30, 2, 5, 272, "head09", 83f, 330f, 27f, 70f, 1, 31),
			new PlayerInfo(30, 3, 6, 269, "head06", 73f, 335f, 28f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(31, 1, 5, 266, "head03", 58f, 320f, 26f, 70f, 1),
			new PlayerInfo(31, 2, 5, 268, "head05", 65f, 320f, 26f, 70f, 1),
			new PlayerInfo(31, 3, 5, 269, "head06", 68f, 320f, 26f, 70f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(32, 1, 8, 275, "head12", 88f, 350f, 32f, 80f, 1),
			new PlayerInfo(32, 2, 8, 275, "head12", 88f, 360f, 31f, 80f, 1),
			new PlayerInfo(32, 3, 8, 275, "head12", 98f, 350f, 30f, 80f, 1),
			new PlayerInfo(32, 4, 8, 275, "head12", 68f, 260f, 26f, 80f, 1),
			new PlayerInfo(32, 5, 8, 275, "head12", 58f, 200f, 24f, 80f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(33, 1, 7, 273, "head10", 87f, 340f, 29f, 55f, 2),
			new PlayerInfo(33, 2, 8, 268, "head05", 70f, 360f, 31f, 80f, 1),
			new PlayerInfo(33, 3, 9, 269, "head06", 73f, 380f, 33f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(34, 1, 6, 273, "head10", 82f, 325f, 27f, 70f, 1, 44),
			new PlayerInfo(34, 2, 6, 265, "head02", 55f, 325f, 27f, 70f, 1),
			new PlayerInfo(34, 3, 6, 269, "head06", 68f, 325f, 27f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(35, 1, 6, 265, "head02", 55f, 325f, 27f, 70f, 1),
			new PlayerInfo(35, 2, 8, 268, "head05", 65f, 350f, 30f, 80f, 1),
			new PlayerInfo(35, 3, 9, 269, "head06", 68f, 370f, 32f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(36, 1, 7, 266, "head03", 58f, 330f, 28f, 55f, 2),
			new PlayerInfo(36, 2, 7, 268, "head05", 65f, 330f, 28f, 55f, 2),
			new PlayerInfo(36, 3, 7, 269, "head06", 68f, 330f, 28f, 55f, 2)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(37, 1, 3, 275, "head12", 88f, 280f, 25f, 55f, 2),
			new PlayerInfo(37, 2, 3, 275, "head12", 88f, 290f, 24f, 55f, 2),
			new PlayerInfo(37, 3, 3, 275, "head12", 98f, 280f, 23f, 55f, 2),
			new PlayerInfo(37, 4, 3, 275, "head12", 68f, 190f, 19f, 55f, 2),
			new PlayerInfo(37, 5, 3, 275, "head12", 58f, 130f, 17f, 55f, 2)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(38, 1, 4, 275, "head12", 88f, 300f, 27f, 80f, 1),
			new PlayerInfo(38, 2, 4, 275, "head12", 88f, 310f, 26f, 80f, 1),
			new PlayerInfo(38, 3, 4, 275, "head12", 98f, 300f, 25f, 80f, 1),
			new PlayerInfo(38, 4, 4, 275, "head12", 68f, 210f, 21f, 80f, 1),
			new PlayerInfo(38, 5, 4, 275, "head12", 58f, 150f, 19f, 80f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(39, 1, 6, 273, "head10", 87f, 335f, 28f, 70f, 1, 44),
			new PlayerInfo(39, 2, 8, 268, "head05", 70f, 360f, 31f, 80f, 1),
			new PlayerInfo(39, 3, 9, 269, "head06", 73f, 380f, 33f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(40, 1, 8, 264, "head01", 52f, 350f, 30f, 80f, 1),
			new PlayerInfo(40, 2, 8, 270, "head07", 72f, 350f, 30f, 80f, 1),
			new PlayerInfo(40, 3, 9, 269, "head06", 68f, 370f, 32f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(41, 1, 7, 267, "head04", 62f, 330f, 28f, 55f, 2),
			new PlayerInfo(41, 2, 7, 268, "head05", 65f, 330f, 28f, 55f, 2),
			new PlayerInfo(41, 3, 7, 269, "head06", 68f, 330f, 28f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(42, 1, 8, 267, "head04", 62f, 350f, 30f, 80f, 1),
			new PlayerInfo(42, 2, 9, 265, "head02", 55f, 370f, 32f, 70f, 1),
			new PlayerInfo(42, 3, 10, 269, "head06", 68f, 410f, 36f, 70f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(43, 1, 10, 269, "head06", 88f, 405f, 36f, 70f, 1),
			new PlayerInfo(43, 2, 9, 268, "head05", 85f, 380f, 34f, 70f, 1),
			new PlayerInfo(43, 3, 8, 265, "head02", 75f, 365f, 32f, 80f, 1),
			new PlayerInfo(43, 4, 8, 264, "head01", 52f, 350f, 31f, 80f, 1),
			new PlayerInfo(43, 5, 7, 267, "head04", 62f, 330f, 30f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(44, 1, 8, 266, "head03", 63f, 360f, 31f, 80f, 1),
			new PlayerInfo(44, 2, 9, 268, "head05", 70f, 380f, 33f, 70f, 1),
			new PlayerInfo(44, 3, 10, 269, "head06", 73f, 420f, 37f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(45, 1, 9, 273, "head10", 82f, 370f, 32f, 70f, 1),
			new PlayerInfo(45, 2, 9, 268, "head05", 65f, 370f, 32f, 70f, 1),
			new PlayerInfo(45, 3, 9, 269, "head06", 68f, 370f, 32f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(46, 1, 9, 266, "head03", 58f, 370f, 32f, 70f, 1),
			new PlayerInfo(46, 2, 9, 268, "head05", 65f, 370f, 32f, 70f, 1),
			new PlayerInfo(46, 3, 10, 269, "head06", 68f, 410f, 36f, 70f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(47, 1, 11, 275, "head12", 88f, 415f, 39f, 70f, 1),
			new PlayerInfo(47, 2, 11, 275, "head12", 88f, 425f, 38f, 70f, 1),
			new PlayerInfo(47, 3, 11, 275, "head12", 98f, 415f, 37f, 70f, 1),
			new PlayerInfo(47, 4, 11, 275, "head12", 68f, 325f, 33f, 70f, 1),
			new PlayerInfo(47, 5, 11, 275, "head12", 58f, 265f, 31f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(48, 1, 9, 268, "head05", 70f, 380f, 33f, 70f, 1),
			new PlayerInfo(48, 2, 10, 269, "head06", 73f, 420f, 37f, 70f, 1),
			new PlayerInfo(48, 3, 11, 270, "head07", 77f, 425f, 38f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(49, 1, 9, 269, "head06", 68f, 370f, 32f, 70f, 1),
			new PlayerInfo(49, 2, 10, 270, "head07", 72f, 410f, 36f, 70f, 1),
			new PlayerInfo(49, 3, 10, 271, "head08", 75f, 410f, 36f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(50, 1, 7, 270, "head07", 72f, 330f, 28f, 55f, 2),
			new PlayerInfo(50, 2, 7, 271, "head08", 75f, 330f, 28f, 55f, 2),
			new PlayerInfo(50, 3, 7, 272, "head09", 78f, 330f, 28f, 55f, 2)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(51, 1, 10, 271, "head08", 75f, 410f, 36f, 70f, 1),
			new PlayerInfo(51, 2, 10, 272, "head09", 78f, 410f, 36f, 70f, 1),
			new PlayerInfo(51, 3, 11, 273, "head10", 82f, 415f, 37f, 70f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(52, 1, 5, 275, "head12", 88f, 320f, 28f, 70f, 1),
			new PlayerInfo(52, 2, 5, 275, "head12", 88f, 330f, 27f, 70f, 1),
			new PlayerInfo(52, 3, 5, 275, "head12", 98f, 320f, 26f, 70f, 1),
			new PlayerInfo(52, 4, 5, 275, "head12", 68f, 230f, 22f, 70f, 1),
			new PlayerInfo(52, 5, 5, 275, "head12", 58f, 170f, 20f, 70f, 1)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(53, 1, 6, 275, "head12", 88f, 325f, 29f, 70f, 1),
			new PlayerInfo(53, 2, 6, 275, "head12", 88f, 335f, 28f, 70f, 1),
			new PlayerInfo(53, 3, 6, 275, "head12", 98f, 325f, 27f, 70f, 1),
			new PlayerInfo(53, 4, 6, 275, "head12", 68f, 235f, 23f, 70f, 1),
			new PlayerInfo(53, 5, 6, 275, "head12", 58f, 175f, 21f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(54, 1, 10, 272, "head09", 93f, 430f, 40f, 70f, 1),
			new PlayerInfo(54, 2, 11, 273, "head10", 92f, 440f, 40f, 70f, 1),
			new PlayerInfo(54, 3, 11, 274, "head11", 85f, 435f, 39f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(55, 1, 10, 268, "head05", 80f, 430f, 40f, 70f, 1),
			new PlayerInfo(55, 2, 10, 269, "head06", 78f, 435f, 39f, 70f, 1),
			new PlayerInfo(55, 3, 11, 270, "head07", 72f, 435f, 39f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(56, 1, 10, 269, "head06", 83f, 430f, 40f, 70f, 1),
			new PlayerInfo(56, 2, 11, 270, "head07", 82f, 440f, 40f, 70f, 1),
			new PlayerInfo(56, 3, 11, 271, "head08", 75f, 435f, 39f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(57, 1, 10, 270, "head07", 92f, 430f, 41f, 70f, 1),
			new PlayerInfo(57, 2, 10, 271, "head08", 85f, 435f, 40f, 70f, 1),
			new PlayerInfo(57, 3, 10, 272, "head09", 78f, 440f, 39f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(58, 1, 7, 271, "head08", 95f, 350f, 33f, 55f, 2),
			new PlayerInfo(58, 2, 7, 272, "head09", 88f, 355f, 32f, 55f, 2),
			new PlayerInfo(58, 3, 7, 273, "head10", 82f, 360f, 31f, 55f, 2)
		},
		new PlayerInfo[5]
		{
			new PlayerInfo(59, 1, 10, 275, "head12", 88f, 410f, 38f, 70f, 1),
			new PlayerInfo(59, 2, 10, 275, "head12", 88f, 420f, 37f, 70f, 1),
			new PlayerInfo(59, 3, 10, 275, "head12", 98f, 410f, 36f, 70f, 1),
			new PlayerInfo(59, 4, 10, 275, "head12", 68f, 320f, 32f, 70f, 1),
			new PlayerInfo(59, 5, 10, 275, "head12", 58f, 260f, 30f, 70f, 1)
		},
		new PlayerInfo[3]
		{
			new PlayerInfo(60, 1, 11, 272, "head09", 98f, 435f, 42f, 70f, 1),
			new PlayerInfo(60, 2, 11, 273, "head10", 92f, 440f, 41f, 70f, 1),
			new PlayerInfo(60, 3, 11, 274, "head11", 85f, 445f, 40f, 70f, 1)
		}
	};
}
