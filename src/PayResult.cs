/*
 * Receives the platform's payment result string, closes loading dialogs, logs analytics events and
 * decides whether the grant block runs. It reads the state Payment saved for the current purchase
 * and asks Payment.PayPlugin to interpret any code after '#'. Finally it calls Payment.PayResult,
 * which invokes the stored callback with the outcome.
 */
using System;
using UnityEngine;

public class PayResult : MonoBehaviour
{
	/// <summary>
	/// The explicit values act as a contract, since these codes travel as plain ints through the
	/// plugins, PayResultDelegate and the "Failed" event label.
	/// </summary>
	public enum FailCodeEnum
	{
		NULL = -1000,
		LACK_COIN = -100,
		LACK_DIAMOND = -101,
		
		// Get from MM
		Cancelled = 10,
		ChannelError = 20,
		SMSSendError = 30,
		DeviceError = 40,
		NetworkError = 50,
		BusinessError = 60,
		ApplicationError = 70,
		
		// Common
		Other = 90
	}

    public void onPayResult(string result)
    {
		GameObject[] dialogs = GameObject.FindGameObjectsWithTag("DialogLoading");
		foreach (GameObject dialog in dialogs)
		{
			dialog.GetComponent<DialogLoadingController>().Close();
		}
		
        bool isSuccess = false;
        int failedCode = (int)FailCodeEnum.Other;
        if (result.StartsWith("success"))
        {
            #region For MM Pay and other real pay at this point
            bool canGivePropAndCurrency = true;
            // For MM Pay payWay == PayWayEnum.ANDROID_MM
            if (result.Contains("#"))
            {
                // Takes everything after the first '#', so "success#104" yields "104", which
                // PayAnd_MM then refuses.
                string code = result.Substring(result.IndexOf('#') + 1);
                canGivePropAndCurrency = Payment.PayPlugin.HandleSuccessCode(code);
            }
            #endregion
            
            // With Constant.isRealPay off, the payment events below are skipped, yet isSuccess is
            // still set to true.
            canGivePropAndCurrency = canGivePropAndCurrency && Constant.isRealPay;
            // Do the prop and currency adding operation
            if (canGivePropAndCurrency)
            {
                
                BuyInfo buyInfo = BuyInfoModel.GetInfo(Payment.CurrentBuyId);
                // Sends Currency and Currency times 10000, so a Currency of 6 is reported as 6 and
                // 60000.
                UMengConstant.Pay(buyInfo.Currency, buyInfo.Currency * 10 * 1000);
                UMengConstant.OnEvent("Pay", string.Format("Goods_{0}_OK_{1}", Utils.FormatDoubleDigit(Payment.CurrentPayPoint), Payment.PayWayFormat));
				
				// IsCharged of -1 marks no earlier charge; only then do the Buy and Visit events
				// fire, before GameSettings.Charged is called.
				if (GameSettings.IsCharged == -1)
				{
					UMengConstant.OnEvent("Buy", string.Format("Goods_{0}_Buy_{1}", Utils.FormatDoubleDigit(Payment.CurrentPayPoint), Utils.FormatDoubleDigit(GameSettings.MaxRaceLevelPassed)));
					UMengConstant.OnEvent("Visit", "Buy");
					GameSettings.Charged();
				}
				
                if (!Payment.IsPayDirectly)
                {
                    BuyInfo buyInfoOriginal = Payment.BuyInfoOriginal;
                    if (buyInfoOriginal != null)
                    {
                        UMengConstant.OnEvent("Lack", string.Format("{0}_Success", buyInfoOriginal.Name));
                    }
                }
            }
			
			else if (GameSettings.IsCharged == -1)
			{
				// A success whose grant was withheld still calls Charged on a first charge, but
				// logs no events.
				GameSettings.Charged();
			}
			
            isSuccess = true;
        }
        else
        {
            isSuccess = false;
            if (result.Contains("#"))
            {
                string code = result.Substring(result.IndexOf('#') + 1);
                if (Payment.CurrentPayWay == (int)Payment.PayWayEnum.ANDROID_MM)
                {
                    UMengConstant.OnEvent("MMPayFail", string.Format("Goods_{0}_{1}_{2}", Utils.FormatDoubleDigit(Payment.CurrentPayPoint), Utils.FormatDigit(int.Parse(code), "{0:D4}"), Payment.PayWayFormat));
                }
                // The plugin for the current pay way chooses the category; without a '#'
                // failedCode stays Other (90).
                failedCode = Payment.PayPlugin.HandleFailedCode(code);
                Debug.Log("code : " + code + "; failedCode : " + failedCode);
            }
            
            UMengConstant.OnEvent("Pay", string.Format("Goods_{0}_Failed{1}_{2}", Utils.FormatDoubleDigit(Payment.CurrentPayPoint), Utils.FormatDoubleDigit(failedCode), Payment.PayWayFormat));
            if (!Payment.IsPayDirectly)
            {
                BuyInfo buyInfoOriginal = Payment.BuyInfoOriginal;
                if (buyInfoOriginal != null)
                {
                    UMengConstant.OnEvent("Lack", string.Format("{0}_Failed", buyInfoOriginal.Name));
                }
            }
        }
        // On success the code passed is still Other (90), because failedCode only changes on the
        // failure path.
        Payment.PayResult(isSuccess, failedCode);
    }
}
