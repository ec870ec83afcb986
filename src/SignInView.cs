using UnityEngine;

/// <summary>
/// View of the daily sign-in: the seven days of the cycle with their rewards, the days already
/// taken greyed, today's day to take with the sign-in button, and the streak.
/// </summary>
public class SignInView : AbstractView
{
    public DialogBaseWidget dialogBackground;
    public LabelButtonWidget[] itemDayArray;
    public UILabel labelContinue;
    public LabelButtonWidget btnSignIn;
    public LabelButtonWidget btnClose;

    public UIEventListener.VoidDelegate delSignIn;
    public UIEventListener.VoidDelegate delClose;
    /// <summary>
    /// Runs when the view closes, whether today's reward was taken or not.
    /// </summary>
    public Constant.VoidVoidDelegate delAfterClose;

    private LabelButtonWidget item2SignIn;

    void Awake()
    {
        dialogBackground.SetTitle(i18n.GetString(0));
        btnSignIn.SetLabel(3);
        btnClose.SetLabel(518);

        for (int i = 0; i < itemDayArray.Length; i++)
        {
            DailyInfo dailyInfo = DailyInfoData.datas[i];
            itemDayArray[i].SetLabel(string.Format(i18n.GetString(1), i + 1) + "\n"
                + string.Format(i18n.GetString(2), i18n.GetString(dailyInfo.AwardDescId), dailyInfo.AwardCount));
        }
    }

    /// <summary>
    /// The controller sets the delegates in its own Awake, so they are bound here.
    /// </summary>
    void Start()
    {
        btnClose.SetDelegate(delClose);
    }

    /// <summary>
    /// Today is cycle day signInCount, still to be taken; the days before it are taken.
    /// </summary>
    public void ShowSignIn(int signInCount, int signInContinue)
    {
        ShowDays(signInCount - 1, signInContinue);
        item2SignIn = itemDayArray[signInCount];
        item2SignIn.SetMarkValue(1, new Vector3(-20, 15, 0), 1);
        btnSignIn.Show();
        btnSignIn.SetDelegate(delSignIn);
    }

    /// <summary>
    /// Today's reward, that of cycle day signInCount, is taken.
    /// </summary>
    public void ShowSigned(int signInCount, int signInContinue)
    {
        ShowDays(signInCount, signInContinue);
        item2SignIn = null;
        btnSignIn.SetDelegate(null);
        btnSignIn.Hide();
    }

    /// <summary>
    /// Days up to lastTaken are greyed; the streak shows the days signed in a row.
    /// </summary>
    private void ShowDays(int lastTaken, int signInContinue)
    {
        for (int i = 0; i < itemDayArray.Length; i++)
        {
            itemDayArray[i].SetMarkValue(0, new Vector3(-20, 15, 0), 1);
            if (i <= lastTaken)
            {
                itemDayArray[i].Disabled(true);
            }
            else
            {
                itemDayArray[i].Enabled(true);
            }
        }
        labelContinue.text = string.Format(i18n.GetString(1), signInContinue);
    }

    /// <summary>
    /// The day to take today; null once it is taken.
    /// </summary>
    public LabelButtonWidget Item2SignIn
    {
        get { return item2SignIn; }
    }
}
