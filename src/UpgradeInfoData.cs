/*
 * Static upgrade table with one row per car and nine upgrade entries in each row. UpgradeInfoModel
 * reads it to find a car's upgrades by matching the CarId of a row's first entry, and to count
 * entries that have a positive Step2Crash. Nothing here is computed: every value is written in
 * directly, so changing a car's upgrades means editing its row.
 */
using System;
using UnityEngine;

/// <summary>
/// Has no instance state. All data sits in the static datas array, which is shared by every caller.
/// </summary>
public class UpgradeInfoData : System.Object {

	/// <summary>
	/// Instances carry nothing, so this constructor is never needed to reach the data.
	/// </summary>
	public UpgradeInfoData()
	{}

	#region constant
	/// <summary>
	/// Twelve rows, one per car constant. Within each row the second argument runs from 2 to 10.
	/// The next three values are 3, 0.3 and 1.5 for entries 2 to 5, then 3, 0.6 and 2 for entry 6,
	/// then 5, 0.6 and 2 for entries 7 to 10. The seventh argument is 65 to 73, rising with the
	/// level. The sixth argument is 1 and the last is non-null (74, then 75) only on the first
	/// entry, or on the first two for WRANGLER, X6 and HX. Every row must keep at least one entry,
	/// because lookup reads element 0.
	/// </summary>
	public static readonly UpgradeInfo[][] datas = new UpgradeInfo[][] {
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_WRANGLER, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_WRANGLER, 3, 3F, 0.3F, 1.5F, 1, 66, 75),
			    new UpgradeInfo(CarInfoData.CAR_WRANGLER, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_WRANGLER, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_WRANGLER, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_WRANGLER, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_WRANGLER, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_WRANGLER, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_WRANGLER, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_AE86, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_AE86, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(CarInfoData.CAR_AE86, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_AE86, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_AE86, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_AE86, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_AE86, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_AE86, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_AE86, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_CAMARO, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_CAMARO, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(CarInfoData.CAR_CAMARO, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_CAMARO, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_CAMARO, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_CAMARO, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_CAMARO, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_CAMARO, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_CAMARO, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_X6, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_X6, 3, 3F, 0.3F, 1.5F, 1, 66, 75),
			    new UpgradeInfo(CarInfoData.CAR_X6, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_X6, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_X6, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_X6, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_X6, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_X6, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_X6, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_911, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_911, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(CarInfoData.CAR_911, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_911, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_911, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_911, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_911, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_911, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_911, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_F458, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_F458, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(CarInfoData.CAR_F458, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_F458, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_F458, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_F458, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_F458, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_F458, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_F458, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_LP570, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_LP570, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(CarInfoData.CAR_LP570, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_LP570, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_LP570, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_LP570, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_LP570, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_LP570, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_LP570, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_HX, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_HX, 3, 3F, 0.3F, 1.5F, 1, 66, 75),
			    new UpgradeInfo(CarInfoData.CAR_HX, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_HX, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_HX, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_HX, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_HX, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_HX, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_HX, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_MUSTANG, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_MUSTANG, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(CarInfoData.CAR_MUSTANG, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_MUSTANG, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_MUSTANG, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_MUSTANG, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_MUSTANG, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_MUSTANG, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_MUSTANG, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_VENENO, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_VENENO, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(CarInfoData.CAR_VENENO, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_VENENO, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_VENENO, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_VENENO, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_VENENO, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_VENENO, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_VENENO, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_VEYRON, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_VEYRON, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(CarInfoData.CAR_VEYRON, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_VEYRON, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_VEYRON, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_VEYRON, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_VEYRON, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_VEYRON, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_VEYRON, 10, 5F, 0.6F, 2F, 0, 73, null)
		    },
		    new UpgradeInfo[] {
			    new UpgradeInfo(CarInfoData.CAR_AGERA, 2, 3F, 0.3F, 1.5F, 1, 65, 74),
			    new UpgradeInfo(CarInfoData.CAR_AGERA, 3, 3F, 0.3F, 1.5F, 0, 66, null),
			    new UpgradeInfo(CarInfoData.CAR_AGERA, 4, 3F, 0.3F, 1.5F, 0, 67, null),
			    new UpgradeInfo(CarInfoData.CAR_AGERA, 5, 3F, 0.3F, 1.5F, 0, 68, null),
			    new UpgradeInfo(CarInfoData.CAR_AGERA, 6, 3F, 0.6F, 2F, 0, 69, null),
			    new UpgradeInfo(CarInfoData.CAR_AGERA, 7, 5F, 0.6F, 2F, 0, 70, null),
			    new UpgradeInfo(CarInfoData.CAR_AGERA, 8, 5F, 0.6F, 2F, 0, 71, null),
			    new UpgradeInfo(CarInfoData.CAR_AGERA, 9, 5F, 0.6F, 2F, 0, 72, null),
			    new UpgradeInfo(CarInfoData.CAR_AGERA, 10, 5F, 0.6F, 2F, 0, 73, null)
		    }
	    };
	#endregion

}
