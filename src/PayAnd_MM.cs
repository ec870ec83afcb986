/// <summary>
/// Starts a payment with the code at index payPointNum of PaymentSettings.PayPointInfo_MM and
/// interprets the numeric result codes that come back. HandleSuccessCode lets PayResult withhold
/// goods for one specific success code. HandleFailedCode sorts failure codes into FailCodeEnum
/// groups by testing them in a fixed order.
/// </summary>
public class PayAnd_MM : AbstractPayPlugin
{
	/// <summary>
	/// The only success code for which HandleSuccessCode returns false, which makes PayResult skip
	/// the grant block.
	/// </summary>
	public const int CODE_SUCCESS_BUYED = 104;	// 体验用户
	
	public override void Pay(int payPointNum)
	{
		PlatformUtil.Instance.PayMM(PaymentSettings.PayPointInfo_MM[payPointNum]);
	}
	
	public override bool HandleSuccessCode(string code) {
		// Defaults to true, so empty, null or non-numeric codes, which make int.Parse throw into
		// the empty catch, still count as deliverable; "104" gives false and "100" gives true.
		bool canGivePropAndCurrency = true;
		try
		{
			int realCode = int.Parse(code);
			if (realCode == CODE_SUCCESS_BUYED)
			{
				canGivePropAndCurrency = false;
			}
		}
		catch (System.Exception)
		{
		}
		return canGivePropAndCurrency;
	}
	
	public override int HandleFailedCode(string codeStr)
	{
		//返回的是string类型
		int failedCode = (int)PayResult.FailCodeEnum.Other;
		if (!string.IsNullOrEmpty(codeStr))
		{
			try
			{
				// A code that fails to parse, or that matches no group below, leaves failedCode at
				// Other.
				int code = int.Parse(codeStr);

				#region 取消
				if (code == 401 || code == 710 || code == 1201)	// 用户取消
				{
					return (int)PayResult.FailCodeEnum.Cancelled;
				}
				#endregion
				
				#region short message send fail
				if (code == 220 || code == 1110 || code == 1213)	// 短信发送失败
				{
					return (int)PayResult.FailCodeEnum.SMSSendError;
				}
				#endregion
				
				#region device error
				// Groups are tested top to bottom and the first hit wins, so codes listed twice
				// keep the earlier group: 252 and 1105 return DeviceError rather than
				// BusinessError or ApplicationError.
				if (code == 111 || code == 114 || (code >= 210 && code <= 218) || code == 252 || code == 1100 || code == 1102 || (code >= 1105 && code <= 1109))	// 设备问题
				{
					return (int)PayResult.FailCodeEnum.DeviceError;
				}
				#endregion
				
				#region network
				if (code == 110 || code == 115 || code == 219 || code ==1114 || code == 1214)	// 网络问题
				{
					return (int)PayResult.FailCodeEnum.NetworkError;
				}
				#endregion
				
				#region business error
				if (code == 121 || code == 202 || code == 222 || code == 223 ||
					(code >= 230 && code <= 233) || (code >= 240 && code <= 246) || (code >= 249 && code <= 258) ||
					code == 261 || code == 262 || code == 264 ||
					code == 266 || (code >= 268 && code <= 275) || (code >= 277 && code <= 286) ||
					(code >= 403 && code <= 406) || code == 408 || code == 410 ||(code >= 412 && code <= 414) ||
					code == 416 || code == 417 || (code >= 419 && code <= 425) || (code >= 427 && code <= 435) ||
					(code >= 461 && code <= 466) || (code >= 468 && code <= 470) ||
					code == 500 || code == 501 || (code >= 503 && code <= 506) ||(code >= 508 && code <= 511) || 
					code == 513 || code == 514 ||
					code == 701 || (code >= 703 && code <= 706) || code == 709 || code == 810 ||
					code == 1111 || code == 1113 ||
					code == 1202 || code == 1205 || code == 1206 || code == 1207 || 
					code == 1211 || code == 1212 || code == 1215 || code == 1216)	// 购买失败
				{
					return (int)PayResult.FailCodeEnum.BusinessError;
				}
				#endregion
				
				#region application error
				// Codes also in the business group never reach this test: 231 and 255 through 258
				// return BusinessError, so only 259 and 260 of the 255 to 260 range end here.
				if (code == 112 || code == 113 || (code >= 116 && code <= 120) ||
					(code == 200) || code == 221 || 
				    (code == 231) || code == 247 || code == 248 || (code >= 255 && code <= 260) || code == 263 ||
					code == 265 || code == 267 || code == 276 || code == 300 || 
					(code >= 400 && code <= 402) || code == 409 || code == 411 || code == 415 || code == 418 ||
					(code >= 426 && code == 426) || (code == 460) || code == 467 || code == 502 || code == 507 || code == 512  ||
					code == 702 || code == 707 || code == 708 ||
					(code >= 1101 && code == 1101) || (code >= 1103 && code <= 1105) || code == 1112 ||
					code == 1200 || code == 1203 || code == 1204 || (code >= 1208 && code <= 1210))	// 应用程序错误
				{
					return (int)PayResult.FailCodeEnum.ApplicationError;
				}
				#endregion
			}
			catch (System.Exception)
			{
				
			}
		}
		return failedCode;
	}
}
