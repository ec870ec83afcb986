/*
 * Starts a payment by passing entry payPointNum of PaymentSettings.PayPointInfo_CT to
 * PlatformUtil.Instance.PayCT. Every success code is accepted, and numeric failure codes are
 * sorted into FailCodeEnum groups; empty, non-numeric or unlisted codes give Other.
 */
using UnityEngine;

public class PayAnd_CT : AbstractPayPlugin
{
	public override void Pay(int payPointNum)
	{
		PlatformUtil.Instance.PayCT(PaymentSettings.PayPointInfo_CT[payPointNum]);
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
				if (code == 10)	// payCode不为空，并且payTools和payCode所示号码的运营商不符或不是计费点所属运营商。
				{
					return (int)PayResult.FailCodeEnum.Cancelled;
				}
				else if (code == -207)	// 短信发送熔断
				{
					return (int)PayResult.FailCodeEnum.SMSSendError;
				}
				else if (code == -300)	// 调用支付工具时返回取消
				{
					return (int)PayResult.FailCodeEnum.NetworkError;
				}
				else if (code == -103 || code == -105 || code == -106 
					|| code == -206 || code == -301)	// 超出计费点阈值
				{
					return (int)PayResult.FailCodeEnum.BusinessError;
				}
				else if ((code >= -102 && code <= -100) || (code >= -205 && code <= -200))	// 参数为空，可能在客户端封装时出现问题
				{
					// Both ranges are inclusive, so "-101" or "-203" give ApplicationError, while
					// "-206" was already matched above as BusinessError.
					return (int)PayResult.FailCodeEnum.ApplicationError;
				}
			}
			catch (System.Exception)
			{
				
			}
		}
		return failedCode;
	}
}
