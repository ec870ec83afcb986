/// <summary>
/// Starts a payment with the entry at index payPointNum of PaymentSettings.PayPointInfo_QIHOO, and
/// every success code is accepted. Failure code "-1" maps to Cancelled; other numbers, non-numeric
/// text and empty input give Other.
/// </summary>
public class PayAnd_QIHOO : AbstractPayPlugin
{
    public override void Pay(int payPointNum)
    {
        PlatformUtil.Instance.PayQIHOO(PaymentSettings.PayPointInfo_QIHOO[payPointNum]);
    }

    public override bool HandleSuccessCode(string code)
    {
        return true;
    }

    public override int HandleFailedCode(string codeStr)
    {
        //返回的是string类型
        int failedCode = (int)PayResult.FailCodeEnum.Other;
        if (!string.IsNullOrEmpty(codeStr))
        {
            try
            {
                int code = int.Parse(codeStr);

                #region 取消
                if (code == -1)	
                {
                    return (int)PayResult.FailCodeEnum.Cancelled;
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
