using System;
using UnityEngine;

public class UpgradeInfoData : System.Object {

	public UpgradeInfoData()
	{}

	#region constant
	/// <summary>
	/// One row per car, looked up by the car id of its first entry. Each row holds nine entries
	/// whose second argument runs 2 to 10. All rows share the same numbers except the first
	/// argument. Rows for cars 0, 3 and 7 have a second entry with 1 and a non-null last argument
	/// where the others have 0 and null. An empty row would break UpgradeInfoModel.GetUpgradeArray,
	/// which reads element [0] of every row.
	/// </summary>
	public static readonly UpgradeInfo[][] datas = new UpgradeInfo[][] {
		    new UpgradeInfo[] {
			    new UpgradeInfo(0, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(0, 3, 3F, 0.3F, 1.5F, 1, 66, 75),
			    new UpgradeInfo(0, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(0, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(0, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(0, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(0, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(0, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(0, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(1, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(1, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(1, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(1, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(1, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(1, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(1, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(1, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(1, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(2, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(2, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(2, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(2, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(2, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(2, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(2, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(2, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(2, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(3, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(3, 3, 3F, 0.3F, 1.5F, 1, 66, 75),
			    new UpgradeInfo(3, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(3, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(3, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(3, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(3, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(3, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(3, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(4, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(4, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(4, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(4, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(4, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(4, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(4, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(4, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(4, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(5, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(5, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(5, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(5, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(5, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(5, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(5, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(5, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(5, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(6, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(6, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(6, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(6, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(6, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(6, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(6, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(6, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(6, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(7, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(7, 3, 3F, 0.3F, 1.5F, 1, 66, 75),
			    new UpgradeInfo(7, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(7, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(7, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(7, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(7, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(7, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(7, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(8, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(8, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(8, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(8, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(8, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(8, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(8, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(8, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(8, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(9, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(9, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(9, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(9, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(9, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(9, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(9, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(9, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(9, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(10, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(10, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(10, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(10, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(10, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(10, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(10, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(10, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(10, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(11, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(11, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(11, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(11, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(11, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(11, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(11, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(11, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(11, 10, 5F, 0.6F, 2F, 0, 73, null)
		    }
	    };
	#endregion

}
