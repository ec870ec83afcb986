/*
 * Accepts every success code and reports every failure as Other; Pay is inherited unchanged.
 */
using UnityEngine;

public class PayIOS_KY : AbstractPayPlugin
{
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
