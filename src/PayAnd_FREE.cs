/*
 * Calls PlatformUtil.Instance.PayFree and ignores the pay point; every success code is accepted
 * and every failure is reported as Other.
 */
using UnityEngine;

public class PayAnd_FREE : AbstractPayPlugin
{
    public override void Pay(int payPointNum)
	{
		PlatformUtil.Instance.PayFree();
	}
	
	public override bool HandleSuccessCode(string code)
	{
		return true;
	}
	
	public override int HandleFailedCode(string codeStr)
	{
		int failedCode = (int)PayResult.FailCodeEnum.Other;
		return failedCode;
	}
}
