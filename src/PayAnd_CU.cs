/*
 * Starts a payment with the single-column entry in row payPointNum of
 * PaymentSettings.PayPointInfo_CU. Every success code is accepted, failure code "3" maps to
 * Cancelled, and everything else maps to Other.
 */
using UnityEngine;

public class PayAnd_CU : AbstractPayPlugin
{
	public override void Pay(int payPointNum)
	{
		PlatformUtil.Instance.PayCU(PaymentSettings.PayPointInfo_CU[payPointNum, 0]);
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
				if (code == 3)
				{
					return (int)PayResult.FailCodeEnum.Cancelled;
				}
			}
			catch (System.Exception)
			{
				
			}
		}
		return failedCode;
	}
}
