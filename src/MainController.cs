/*
 * Runs the main menu. On wake it reads Constant.IsDeadTime, and only when that is false does it
 * hand its handlers to MainView, which binds them to buttons in its own Start. On start it pushes
 * itself as a view. In normal mode, the first menu shown in the process checks the daily sign-in,
 * loads meta data and starts music. In dead mode it instead shows a dialog whose confirm opens
 * About and whose cancel quits. Back opens an exit dialog, or quits in dead mode.
 */
using System;
using UnityEngine;

public class MainController : AbstractController
{
    private string sceneNameCurrent;
    private bool isDead;
    private new MainView mainView;

    private void Awake()
    {
        mainView = this.GetComponent<MainView>();
        
        sceneNameCurrent = Application.loadedLevelName;
        isDead = Constant.IsDeadTime();

        // In dead mode no delegate is assigned, so MainView binds null to every button.
        if (!isDead)
        {
            mainView.delAbout = ShowAbout;
            mainView.delHelp = ShowHelp;
            mainView.delSetting = ShowSetting;
            mainView.delOffline = ShowOfflineMode;
            mainView.delOnline = ShowOnlineMode;
            mainView.delTestDirve = ShowTestDirve;
            mainView.delSuggestion = ShowSuggestion;
        }
    }

    /// <summary>
    /// Static, so it outlives scene reloads: the sign-in check, data load and music start run on
    /// the first Start in the process only, not when the menu is loaded again.
    /// </summary>
    private static bool isFirstIn = true;

    // Use this for initialization
    private void Start()
    {
        PushView(this);

        if (!isDead)
        {
            if (GameSettings.IsFirstGame > 0)
            {
                GameSettings.IsFirstGame = 1;
            }

            if (isFirstIn)
            {
                CheckShowSignIn();
                Init();
                isFirstIn = false;
            }
        }
        else
        {
            ComponentConstant.CreateDialog(null, this, i18n.GetString(554), ConfirmDeadline, CancelDeadline);
        }
    }

    public override void Back(GameObject button)
    {
        if (!isDead)
        {
            ExitGame();
        }
        else
        {
            CancelDeadline(button);
        }
    }

    private void Init()
    {
        MetaData.LoadDatas();

        AudioUtil.PlayBackgroundMusic();
    }

    // Update is called once per frame
    public override void Update()
    {
        base.Update();

        if (!GameSettings.GravitySensorEnable)
        {
            
            // Equals compares exactly, so any nonzero reading, however small, enables the sensor;
            // nothing here ever sets the flag back to false.
            if (!new Vector3(0f, 0f, 0f).Equals(Input.acceleration))
            {
                GameSettings.GravitySensorEnable = true;
            }
        }
    }

    private void ExitGame()
    {
        ComponentConstant.CreateDialog(null, this,
                i18n.GetString(553), ConfirmExit, null);
        return;
    }

    void ConfirmExit(GameObject button)
    {
        Application.Quit();
    }

    public void ConfirmDeadline(GameObject button)
    {
        ShowAbout(button);
    }

    public void CancelDeadline(GameObject button)
    {
        Application.Quit();
    }

    private void ShowAbout(GameObject button)
    {
        AbstractController c = AboutController.Create();
        PushView(c);
    }

    private void ShowHelp(GameObject button)
    {
        AbstractController c = HelpController.Create();
        PushView(c);
    }

    private void ShowSetting(GameObject button)
    {
        SettingController c = SettingController.Create(this, null);
        c.isRacing = false;
        // Enables the AudioListener on the first camera found under the new settings object.
        c.gameObject.GetComponentInChildren<Camera>().GetComponent<AudioListener>().enabled = true;
    }

    private void ShowOfflineMode(GameObject button)
    {
        ShowMapSelect();
    }

    private void ShowOnlineMode(GameObject button)
    {
        Debug.Log("Online Mode");
    }

    private void ShowMapSelect()
    {
        // Leaves the scene recorded in Awake for LevelScene.
        Constant.ReplaceScene(sceneNameCurrent, "LevelScene");
    }

    private void ShowTestDirve(GameObject button)
    {
        Debug.Log("test drive");
    }

    private void ShowSuggestion(GameObject button)
    {
        Debug.Log("suggestion");
    }

    /// <summary>
    /// 检查签到是否合法
    /// </summary>
    public void CheckShowSignIn()
    {
        bool isShowSignIn = false;
        int signInCount = 0;
        int signInContinue = 0;
        //当前系统的时间(单位 秒)        
        DateTime now = DateTime.Now;
        // Seconds since DateTime.MinValue (tick 0) in local time, the same unit that
        // SignInDataTime is read in below.
        double signInTime = new System.TimeSpan(now.Ticks).TotalSeconds;

        //上次签到时间(单位 秒)
        double lastSignInTime = System.Convert.ToDouble(GameSettings.SignInDataTime);
        DateTime signInDateTime = new DateTime(System.DateTime.MinValue.Ticks).AddSeconds(lastSignInTime);
        TimeSpan duration = now - new DateTime(System.DateTime.MinValue.Ticks);
        TimeSpan durationLast = signInDateTime - new DateTime(System.DateTime.MinValue.Ticks);
        // Both spans start at midnight of DateTime.MinValue, so this is the gap in calendar days:
        // a last sign-in at 23:00 and now 01:00 on the next day gives 1.
        int elapsedDays = duration.Days - durationLast.Days;

        if (elapsedDays < 1)
        {
            //当前时间与上次签到时间在 同一天        
            isShowSignIn = false;
        }
        else if (elapsedDays < 2)
        {
            //当前时间与上次签到时间 相差1天            
            int elapsedMinute = duration.Minutes - durationLast.Minutes;
            int elapsedHour = duration.Hours - durationLast.Hours;
            
            // Only the hour and minute fields are compared. Last 10:00 and now 10:03 a day later
            // gives |3 + 0| = 3, under 5, so no prompt. Last 23:00 and now 01:00 gives |0 + (1 −
            // 23)·60| = 1320, so the prompt shows.
            if (System.Math.Abs(elapsedMinute + (elapsedHour * 60) ) < 5 ) 
            {
                //签到时刻与现在时刻相差不足5分钟          
                isShowSignIn = false;                
            }
            else
            {
                //显示今天签到
                isShowSignIn = true;
                signInCount = GameSettings.CountSignIn + 1;
                signInContinue = GameSettings.CountSigninContinue + 1;
                // The count wraps at 7: a stored 6 becomes 7 and is reset to 0, while the continue
                // count keeps growing.
                if (signInCount >= 7)
                {
                    signInCount = 0;
                }
            }
        }
        else
        {
            //超过1天
            isShowSignIn = true;            
            // A gap of two or more calendar days restarts both counts.
            signInCount = 0;
            signInContinue = 1;
        }

        if (isShowSignIn)
        {
            // This method writes nothing to GameSettings; the time and counts it computed go to
            // SignInController.
            SignInController.Create(this, null, null, signInTime, signInCount, signInContinue, false, true);
        }
    }


}
