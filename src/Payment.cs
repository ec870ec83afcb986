/*
 * Runs a purchase. Pay stores the purchase state in static fields, then hands the pay point to a
 * plugin chosen once from the platform's pay way. The platform result comes back through
 * PayResult.onPayResult, which reads that state and calls PayResult here to invoke the stored
 * callback. Only one purchase is tracked at a time, since each Pay overwrites the previous state.
 */
using UnityEngine;

public class Payment
{
	#region defintion
	/// <summary>
	/// Values are compared with the int that PlatformUtil.GetPayWay returns, and CreatePayPlugin
	/// switches on them.
	/// </summary>
	public enum PayWayEnum
	{
		NULL = -1,
		
		EDITOR    = 00,
		
		ANDROID_FREE = 10,
		ANDROID_MM = 11,	// China Mobile
		ANDROID_CU = 12,	// China Unicom
		ANDROID_CT = 13,	// China Telecom
		ANDROID_CM	= 14,	// China MobilePayCenter
		ANDROID_ZYF = 15,	// WO / UNION
        ANDROID_QIHOO = 17, // QihooPay
		
		IOS_APPSTORE			= 50
	}
	
	public enum PluginTypeEnum
	{
		NULL = -1,
		
		EDITOR    = 00,
		
		ANDROID_FREE = 10,
		ANDROID_MM = 11,	// China Mobile
		ANDROID_CU = 12,	// China Unicom
		ANDROID_CT = 13,	// China Telecom
		ANDROID_CM = 14,	// China MobilePayCenter
		ANDROID_UNION = 15,	// WO / UNION
		
		IOS_APPSTORE					= 50
	}
	
	public const string VAL_RESULT_SUCCESS	= "success";
	
	#endregion
	
	#region payment delegate
	public delegate void PayResultDelegate(bool isSuccess, int code);
	#endregion
	
	#region data members
	private static AbstractPayPlugin payPlugin;
	
	private static BuyInfo buyInfoOriginal;

	private static int currentBuyId;
	private static int currentPayPoint;
	private static PayResultDelegate currentCallback;
	#endregion
	
	#region properties
	
	/// <summary>
	/// -1 also serves as the not-yet-read marker, so if GetPayWay itself returns -1 the platform is
	/// asked again on each access.
	/// </summary>
	private static int payWay = (int)PayWayEnum.NULL;
	public static int CurrentPayWay
	{
		get
		{
			if (payWay == (int)PayWayEnum.NULL)
			{
				payWay = PlatformUtil.GetPayWay();
			}
			return payWay;
		}
	}

	public static string PayWayFormat
	{
		get
		{
			// Zero-padded two-digit form used in event labels: 0 becomes "00" and 11 stays "11".
			return string.Format("{0:D2}", CurrentPayWay);
		}
	}
	#endregion

    private static bool isPayDirectly = true;
    
    public static bool IsPayDirectly
    {
        get
        {
            return isPayDirectly;
        }
    }

    public static BuyInfo BuyInfoOriginal
    {
        get
        {
            return Payment.buyInfoOriginal;
        }
    }

    #region methods
	private static AbstractPayPlugin CreatePayPlugin(int payWay)
	{
		switch (payWay)
		{
			case (int)PayWayEnum.EDITOR:
				return new Pay_Editor();
			case (int)PayWayEnum.ANDROID_FREE:
				return new PayAnd_FREE();
			case (int)PayWayEnum.ANDROID_MM:
				return new PayAnd_MM();
			case (int)PayWayEnum.ANDROID_CU:
				return new PayAnd_CU();
			case (int)PayWayEnum.ANDROID_CT:
				return new PayAnd_CT();
			case (int)PayWayEnum.ANDROID_CM:
				return new PayAnd_CM();
			case (int)PayWayEnum.IOS_APPSTORE:
				return new PayIOS_Appstore();
            case (int)PayWayEnum.ANDROID_QIHOO:
                return new PayAnd_QIHOO();
			// Unknown pay ways, including 15, fall back to the simulated editor plugin.
			default:
				return new Pay_Editor();
		}
	}
	
	/// <param name="isPayDirectlyNew">Is pay directly new.</param>
	/// <param name="buyInfoOriginalNew">Buy info original new</param>
	/// <param name="callback">Callback.</param>
	/// <param name="data">Data.</param>
	public static void Pay(bool isPayDirectlyNew, BuyInfo buyInfoOriginalNew, int buyId, PayResultDelegate callback, int? data = null)
	{	
		Debug.Log("PayMent.pay current paypoint:" + buyId);
		// State is saved before the plugin runs because Pay_Editor reports its result
		// synchronously, and onPayResult reads CurrentBuyId, CurrentPayPoint and the callback
		// during that call.
		isPayDirectly = isPayDirectlyNew;
        buyInfoOriginal = buyInfoOriginalNew;

		currentBuyId = buyId;
		// Buy ids missing from the mapping table resolve to pay point 0.
		currentPayPoint = PaymentSettings.GetPayPointFromBuyID(buyId);
		currentCallback = callback;
		if (Constant.isRealPay)
		{
			PayPlugin.Pay(currentPayPoint);
		}
		else
		{
			//Editor
			Pay_Editor p = new Pay_Editor();
			// With real pay off, a fresh Pay_Editor is used instead of the cached plugin, so the
			// purchase is reported as a success whenever an ObjPay object exists.
			p.Pay(currentPayPoint);
		}
	}
	
	public static void PayResult(bool isSuccess, int code)
	{
		// Invokes the callback from the most recent Pay call, so Pay must have run first with a
		// non-null callback.
		CurrentCallBack(isSuccess, code);
	}
	
	public static PayResultDelegate CurrentCallBack
	{
		get
		{
			return currentCallback;
		}
	}
	
	public static bool NeedShowConfirmDialog()
	{
		return PayPlugin.ShowConfirmDialog();
	}
	
	public static bool NeedShowConfirmDialog4ItemLack2Pay()
	{
		return PayPlugin.ShowConfirmDialog4ItemLack2Pay();
	}
	
	public static bool NeedShowPayLoading()
	{
		return PayPlugin.ShowPayLoading();
	}
	
	public static bool AutoPayAfterCharge()
	{
		return PayPlugin.AutoPayAfterCharge();
	}
	
	public static int CurrentPayPoint
	{
		get
		{ 
			return currentPayPoint;
		}
	}
    
	public static AbstractPayPlugin PayPlugin
    {
        get
        {
			// Created once from CurrentPayWay on first use and kept for the rest of the run.
			if (payPlugin == null)
			{
				payPlugin = CreatePayPlugin(CurrentPayWay);
			}
            return payPlugin;
        }
    }
    
    public static int CurrentBuyId
    {
        get
        {
            return currentBuyId;
        }
    }
    #endregion
}
