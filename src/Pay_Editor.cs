/*
 * Fakes a completed purchase by sending "success" to onPayResult on the object tagged ObjPay;
 * without such an object nothing happens. Every failure maps to Other.
 */
using UnityEngine;

public class Pay_Editor : AbstractPayPlugin
{
    public override void Pay(int payPointNum)
	{
        GameObject obj = GameObject.FindGameObjectWithTag("ObjPay");
		if (obj != null)
		{
			obj.SendMessage("onPayResult","success");
		}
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
