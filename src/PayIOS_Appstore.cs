/*
 * Buys an App Store product chosen by pay point and turns the store's numeric error codes into
 * FailCodeEnum values; every success code is accepted.
 */
using UnityEngine;

public class PayIOS_Appstore : AbstractPayPlugin
{
	/// <summary>
	/// Values run from 0 to 5 in declaration order and are compared with the parsed failure code,
	/// so "2" means PaymentCancelled.
	/// </summary>
	public enum ErrorCodeEnum
	{
		Unknown = 0,
		ClientInvalid,
		PaymentCancelled,
		PaymentInvalid,
		PaymentNotAllowed,
		StoreProductNotAvailable
	}

	public override void Pay(int payPointNum)
	{
		Debug.Log("Current pay point: " + payPointNum);
		// PayPointInfo_APPSTORE holds four product ids, so pay points above 3 are clamped; pay
		// point 9 buys the product at index 3.
		if (payPointNum > 3)
		{
			payPointNum = 3;
		}
		PlatformUtil.Instance.PayAppStore(PaymentSettings.PayPointInfo_APPSTORE[payPointNum]);
	}
	
	public override bool HandleSuccessCode(string code)
	{
		return true;
	}
	
	public override int HandleFailedCode(string codeStr)
	{
		int failedCode = (int)PayResult.FailCodeEnum.Other;
		
		if (!string.IsNullOrEmpty(codeStr))
		{
			try
			{
				int code = int.Parse(codeStr);
				
				// Three different store errors collapse into BusinessError, and codes outside 0 to
				// 5 hit the default and stay Other.
				switch (code)
				{
					case (int)ErrorCodeEnum.Unknown:
						failedCode = (int)PayResult.FailCodeEnum.Other;
						break;
					case (int)ErrorCodeEnum.ClientInvalid:
						failedCode = (int)PayResult.FailCodeEnum.BusinessError;
						break;
					case (int)ErrorCodeEnum.PaymentCancelled:
						failedCode = (int)PayResult.FailCodeEnum.Cancelled;
						break;
					case (int)ErrorCodeEnum.PaymentInvalid:
						failedCode = (int)PayResult.FailCodeEnum.BusinessError;
						break;
					case (int)ErrorCodeEnum.PaymentNotAllowed:
						failedCode = (int)PayResult.FailCodeEnum.DeviceError;
						break;
					case (int)ErrorCodeEnum.StoreProductNotAvailable:
						failedCode = (int)PayResult.FailCodeEnum.BusinessError;
						break;
					default:
						failedCode = (int)PayResult.FailCodeEnum.Other;
						break;
				}
			}
			catch (System.Exception)
			{
				
			}
		}
		return failedCode;
	}
}
