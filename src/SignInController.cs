using System;
using UnityEngine;

/// <summary>
/// The daily sign-in. Once a calendar day the player takes the reward of the next day of the
/// seven-day cycle (DailyInfoData); the cycle and the streak start again after a day missed. The
/// rule of when a sign-in is due is that of MainController.CheckShowSignIn.
/// </summary>
public class SignInController : AbstractController
{
    /// <summary>
    /// Seconds the view stays open after the reward was taken.
    /// </summary>
    private const float TIME_CLOSE_AFTER_SIGN = 0.5f;

    private SignInView signInView;
    private Constant.VoidBoolDelegate delAfterSign;
    private double signInTime;
    private int signInCount;
    private int signInContinue;
    private bool isFirstIn;

    void Awake()
    {
        signInView = GetComponent<SignInView>();
        signInView.delSignIn = SignIn;
        signInView.delClose = Back;
    }

    /// <summary>
    /// Takes today's reward, at most once a day: the reward of cycle day signInCount, then the time,
    /// the cycle day and the streak are saved.
    /// </summary>
    private void SignIn(GameObject button)
    {
        if (!CheckNeedSignIn())
        {
            return;
        }

        DailyInfo dailyInfo = DailyInfoData.datas[signInCount];
        string item = BuyInfoModel.GetItem(dailyInfo.AwardType, dailyInfo.AwardCount);
        GameSettings.SignInDataTime = signInTime.ToString();
        GameSettings.CountSignIn = signInCount;
        GameSettings.CountSigninContinue = signInContinue;

        ToastWidget.Toast(item);
        TitleBarInfoWidget.UpdateDataAfterGetReward();
        signInView.ShowSigned(signInCount, signInContinue);

        Invoke("SignInInvoke", TIME_CLOSE_AFTER_SIGN);
    }

    protected void SignInInvoke()
    {
        Back(null);
    }

    /// <summary>
    /// Once the view is closed its delAfterClose runs, then the caller's delAfterSign with
    /// isFirstIn.
    /// </summary>
    public override void Back(GameObject button)
    {
        CancelInvoke("SignInInvoke");
        Remove();
        if (null != signInView.delAfterClose)
        {
            signInView.delAfterClose();
        }
        if (null != delAfterSign)
        {
            delAfterSign(isFirstIn);
        }
    }

    /// <summary>
    /// delBeforeSign runs as the view opens. isSigned shows today as already taken.
    /// </summary>
    private void Init(UIEventListener.VoidDelegate delBeforeSign, Constant.VoidBoolDelegate delAfterSign, double signInTime, int signInCount, int signInContinue, bool isSigned, bool isFirstIn)
    {
        this.delAfterSign = delAfterSign;
        this.signInTime = signInTime;
        this.signInCount = signInCount;
        this.signInContinue = signInContinue;
        this.isFirstIn = isFirstIn;

        if (isSigned)
        {
            signInView.ShowSigned(signInCount, signInContinue);
        }
        else
        {
            signInView.ShowSignIn(signInCount, signInContinue);
        }

        if (null != delBeforeSign)
        {
            delBeforeSign(null);
        }
    }

    /// <summary>
    /// Whether a sign-in is due now, and the cycle day and streak it gives. Days are calendar days
    /// since 0001-01-01, in the seconds SignInDataTime holds. The next day the reward is due unless
    /// the time of day is within 5 minutes of the last sign-in's; after two days or more the cycle
    /// starts again at day 0 with a streak of 1.
    /// </summary>
    private static bool CheckSignIn(DateTime now, out int signInCount, out int signInContinue)
    {
        signInCount = 0;
        signInContinue = 0;

        DateTime timeMin = new DateTime(DateTime.MinValue.Ticks);
        TimeSpan duration = now - timeMin;
        TimeSpan durationLast = timeMin.AddSeconds(Convert.ToDouble(GameSettings.SignInDataTime)) - timeMin;
        int elapsedDays = duration.Days - durationLast.Days;

        if (elapsedDays < 1)
        {
            return false;
        }
        if (elapsedDays < 2)
        {
            if (Math.Abs(duration.Minutes - durationLast.Minutes + (duration.Hours - durationLast.Hours) * 60) < 5)
            {
                return false;
            }
            signInCount = GameSettings.CountSignIn + 1;
            signInContinue = GameSettings.CountSigninContinue + 1;
            if (signInCount >= DailyInfoData._ID_MAX)
            {
                signInCount = 0;
            }
            return true;
        }

        signInContinue = 1;
        return true;
    }

    public static bool CheckNeedSignIn()
    {
        int signInCount;
        int signInContinue;
        return CheckSignIn(DateTime.Now, out signInCount, out signInContinue);
    }

    /// <summary>
    /// Opens the sign-in when one is due, or, with isForceShow, also when today's reward was
    /// already taken, to show the cycle. Returns whether it opened; delAfterSign(isFirstIn) runs
    /// when it closes.
    /// </summary>
    public static bool CheckShowSignIn(AbstractController controller, UIEventListener.VoidDelegate delBeforeSign, Constant.VoidBoolDelegate delAfterSign, bool isForceShow, bool isFirstIn)
    {
        DateTime now = DateTime.Now;
        int signInCount;
        int signInContinue;
        if (CheckSignIn(now, out signInCount, out signInContinue))
        {
            Create(controller, delBeforeSign, delAfterSign, new TimeSpan(now.Ticks).TotalSeconds, signInCount, signInContinue, false, isFirstIn);
            return true;
        }
        if (isForceShow)
        {
            Create(controller, delBeforeSign, delAfterSign, Convert.ToDouble(GameSettings.SignInDataTime), GameSettings.CountSignIn, GameSettings.CountSigninContinue, true, isFirstIn);
            return true;
        }
        return false;
    }

    /// <summary>
    /// signInTime is the sign-in's time in seconds since 0001-01-01, signInCount the cycle day
    /// (0 to 6) and signInContinue the streak it gives. The view goes under PanelRoot where the
    /// scene has one, and on the controller's view stack.
    /// </summary>
    public static SignInController Create(AbstractController controller, UIEventListener.VoidDelegate delBeforeSign, Constant.VoidBoolDelegate delAfterSign, double signInTime, int signInCount, int signInContinue, bool isSigned, bool isFirstIn)
    {
        GameObject view = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewSignIn"));
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        if (null != panelRoot)
        {
            view.transform.parent = panelRoot.transform;
            view.transform.localPosition = panelRoot.transform.localPosition;
            view.transform.localScale = panelRoot.transform.localScale;
            view.transform.localEulerAngles = panelRoot.transform.localEulerAngles;
        }

        SignInController signInController = view.GetComponent<SignInController>();
        signInController.Init(delBeforeSign, delAfterSign, signInTime, signInCount, signInContinue, isSigned, isFirstIn);
        controller.PushView(signInController);

        return signInController;
    }
}
