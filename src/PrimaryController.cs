/*
 * Runs the main menu screen and routes its buttons to dialogs, stores and scene changes. Create
 * instantiates the prefab and calls Init, which keeps the CommonController. Awake sets up a
 * NetController and the PrimaryView, and hands the view one callback per button unless the trial
 * check in Constant.IsDeadTime reports true. Start then refreshes the daily test-drive chance. On
 * the first main-menu entry of the process it runs the guide, notice, sign-in and gift prompts in
 * a fixed order; later entries only refresh the sign-in mark. Scene changes are delayed through
 * Invoke, called by method name.
 */
using System;
using UnityEngine;

public class PrimaryController : AbstractController {

    private CommonController commonController;
    private PrimaryView primaryView;
    /// <summary>
    /// Static, so it survives scene reloads: only the first Start in the process runs the
    /// first-entry sequence, and it is cleared there.
    /// </summary>
    private static bool isFirstIn = true;
    private bool isDead = false;//是否已经过了客户端的试用时间
    private ItemAssistantWidget itemAssistant;
    private NetController netController;
    /// <summary>
    /// Copy of isFirstIn taken in Start before the static flag is cleared, so ChargeCancel can
    /// still tell, later, that the first-pay gift was shown on first entry. ChargeCancel clears it
    /// after one use.
    /// </summary>
    private bool isFirstInTmp4FirstPayGift = false;

    private void Awake()
    {
        netController = gameObject.AddComponent<NetController>();
        primaryView = GetComponent<PrimaryView>();
        primaryView.Init(this, commonController);
        isDead = Constant.IsDeadTime();
        // In the expired state no delegates are given to the view, so every main-menu button is
        // left without a handler.
        if(!isDead)
        {
            primaryView.delLicenseExam = LicenseExam;
            primaryView.delTestDirve = TestDirve;
            primaryView.delLoginAward = LoginAward;
            primaryView.delCharge = Charge;
            primaryView.delGiftSuperPack = GiftSuperPack;
            primaryView.delGiftItemPack = GiftItemPack;
            primaryView.delGiftRichPack = GiftRichPack;
            primaryView.delGiftBeginerPack = GiftBeginnerPack;
            primaryView.delGiftIAdvancedPack = GiftAdvancedPack;
            primaryView.delGiftDriftPack = GiftDriftPack;
            primaryView.delNotice = Notice;
            primaryView.delService = Service;
            primaryView.delComment = Comment;
            primaryView.delAssistant = Assistant;
            primaryView.delCarSelect = CarSelect;
            primaryView.delOnline = Online;
            primaryView.delOffline = Offline;
        }
    }
	// Use this for initialization
	void Start () {
        // Start runs after Create has called Init, so commonController is set for everything
        // below.
        PushView(this);
        RefreshLaunchTime();
        if(!isDead)
        {
            isFirstInTmp4FirstPayGift = isFirstIn;
            if(isFirstIn)
            {
                if (GuideConstant.NeedShowGuideTwo())
                {
                    // Guide two takes over the first entry: the notice, sign-in dialog and
                    // assistant widget are skipped and only the sign-in mark is refreshed.
                    CheckNeedSignIn(isFirstIn);
                    primaryView.ShowGuideMain4Feature(commonController);
                }
                else
                {
                    if(!string.IsNullOrEmpty(GameSettings.NoticeContent))
                    {
                        // Passing null marks this as an automatic show, so Notice attaches confirm
                        // and cancel handlers that continue with sign-in, guide and gift checks
                        // afterwards.
                        Notice(null);
                    }
                    else if (!SignInController.CheckShowSignIn(this, BeforeSign, CheckNeedSignIn, false, isFirstIn))
                    {
                        primaryView.CheckNeedShowGuideSimpleMain(commonController);
                        primaryView.CheckNeedShowGiftWhenFirstStart();
                    }
                    Init4First();
                }
                isFirstIn = false;
            }
            else
            {
                CheckNeedSignIn(isFirstIn);
            }
            if (GuideConstant.NeedShowGuideThree())
            {
                primaryView.ShowGuideMain4Assistant(commonController);
            }
        }
        else
        {
            ComponentConstant.CreateDialog(commonController, this, i18n.GetString(554), new UIEventListener.VoidDelegate(ConfirmDeadline), new UIEventListener.VoidDelegate(CancelDeadline));
        }
        UMengConstant.CheckFirstMainView();
        // The first-visit event is sent only when no guide at all is pending.
        if (!GuideConstant.NeedShowGuideTwo() && !GuideConstant.NeedShowGuideThree() && !GuideConstant.NeedShowGuideSimpleMain())
        {
            UMengConstant.CheckFirstVisitMainView();
        }
	}
	
	// Update is called once per frame
	public override void Update () {
        base.Update();
	}

    /// <summary>
    /// Resuming from pause runs RefreshLaunchTime again, so a day boundary passed while the app was
    /// in the background still restores the test chance.
    /// </summary>
    void OnApplicationPause(bool isPause)
    {
        if(!isPause)
        {
            RefreshLaunchTime();
        }
    }

    private void Init4First()
    {
        // Creates the assistant widget bottom-left with a random main-scene chat line and gives
        // the view its GameObject, so PrimaryView.MoveOut can also slide it away.
        itemAssistant = ItemAssistantWidget.Create(null, 0, ItemAssistantWidget.POS_LEFT_BOTTOM, AssistantChatInfoModel.GetChatInfo(AssistantChatInfo.SceneEnum.main.ToString(), AssistantChatInfo.MethodEnum.random.ToString()), false, RemoveItemAssistant);
        primaryView.ItemAssistant = itemAssistant.gameObject;
    }

    public void RemoveItemAssistant(GameObject button)
    {
        if(null!=itemAssistant)
        {
            itemAssistant.Remove();
        }
    }

    /// <summary>
    /// Compares calendar days since DateTime.MinValue for now and for the stored launch time, which
    /// is kept as seconds on the same scale. Example: stored at 23:00 on day N and now 00:30 on day
    /// N+1 gives s = 1. The launch time is then rewritten and the test chance restored. The same
    /// day gives 0, and a clock set back gives a negative value; in both cases nothing is changed.
    /// The view's test-drive button is refreshed in every case.
    /// </summary>
    private void RefreshLaunchTime()
    {
        DateTime now = DateTime.Now;
        double currentSecond = new TimeSpan(now.Ticks).TotalSeconds;
        double launchTime = Convert.ToDouble(GameSettings.LaunchTime);
        DateTime launchTimeD = new DateTime(DateTime.MinValue.Ticks).AddSeconds(launchTime);
        int s = (now - new DateTime(DateTime.MinValue.Ticks)).Days - (launchTimeD - new DateTime(DateTime.MinValue.Ticks)).Days;
        if (s>0)
        {
            GameSettings.LaunchTime = currentSecond.ToString();
            GameSettings.RecoverTestChance();
        }
        primaryView.InitTestDrive();
    }

    private void ShowAbout(GameObject button)
    {
        AbstractController controller = AboutController.Create();
        PushView(controller);
    }

    private void LicenseExam(GameObject button)
    {
        commonController.DisableView();
        // The view stays disabled until the task window calls EnableView. It also receives
        // UpdateTaskCount so the badge can be refreshed.
        TaskController.Create(this, primaryView.UpdateTaskCount, commonController.EnableView);
    }

    private void TestDirve(GameObject button)
    {
        // A value of 1 means a free test drive is left. Without one, the gift dialog for the test
        // car's gift opens instead, and confirming it refreshes the gift buttons.
        if(GameSettings.HasTestChance==1)
        {
            // The string must match the method name exactly; renaming TestDirveInvoke stops this
            // call without a compile error. The same holds for every Invoke in this class.
            Invoke("TestDirveInvoke", 0.1f);
        }
        else
        {
            GiftController.Create(commonController, this, null, GiftInfoModel.GetGiftInfoByCarId(GameSettings.TestCarId), null, 0, primaryView.UpdateBtnGift, null, null);
        }
    }

    protected void TestDirveInvoke()
    {
        // The scene changes only when PlayLevelTest returns true. CarView.entry = 2 tells the car
        // scene it was entered through the test drive.
        if (LevelInfoModel.PlayLevelTest())
        {
            UMengConstant.CheckFirstTryView();
            CarView.entry = 2;
            SceneConstant.ReplaceScene(this, scene: (int)SceneEnum.Car);
        }
    }

    private void LoginAward(GameObject button)
    {
        UMengConstant.CheckFirstCheckin();
        SignInController.CheckShowSignIn(this, BeforeSign, CheckNeedSignIn, true, false);
    }

    private void Charge(GameObject button)
    {
        // Once the first-pay gift is owned, this button opens the diamond store instead of the
        // gift.
        if (primaryView.FirstPayGift.IsGot)
        {
            StoreController.Create(this, (int)StoreController.StoreEnum.DIAMOND, commonController);
        }
        else
        {
            UMengConstant.CheckFirstGiftView();
            Vector3? offset = null;
            // A null button means an automatic show from
            // PrimaryView.CheckNeedShowGiftWhenFirstStart, so the dialog gets no offset. A click
            // anchors it at the charge button's position inside its parent.
            if (null != button)
            {
                offset = primaryView.btnCharge.transform.localPosition + primaryView.btnCharge.transform.parent.transform.localPosition;
            }
            GiftController.Create(commonController, this, null, primaryView.FirstPayGift, null, 0, ChargeConfirm, ChargeCancel, offset);
        }
    }

    private void ChargeConfirm(GameObject button)
    {
        primaryView.UpdateBtnGift(button);
        ChargeCancel(button);
    }

    private void ChargeCancel(GameObject button)
    {
        // On first entry, closing the first-pay gift either way moves on to offer the rich pack.
        // The flag is cleared first, so the chain runs once.
        if (isFirstInTmp4FirstPayGift)
        {
            isFirstInTmp4FirstPayGift = false;
            primaryView.CheckNeedShowGiftWhenFirstStart(primaryView.RichPackGift);
        }
    }

    private void GiftSuperPack(GameObject button)
    {
        GiftController.Create(commonController, this, null, GiftInfoModel.GetSuperGiftInfo(), null, 0, primaryView.UpdateBtnGift, null, offset: primaryView.btnGiftSuperPack.transform.localPosition + primaryView.btnGiftSuperPack.transform.parent.transform.localPosition);
    }

    private void GiftItemPack(GameObject button)
    {
        // No confirm callback is passed, so the gift buttons are not refreshed after this dialog.
        GiftController.Create(commonController, this, null, GiftInfoModel.GetGiftInfoById(0), null, 0, null, null, offset: primaryView.btnGiftItemPack.transform.localPosition + primaryView.btnGiftItemPack.transform.parent.transform.localPosition);
    }

    private void GiftRichPack(GameObject button)
    {
        Vector3? offset = null;
        if (null != button)
        {
            offset = primaryView.btnGiftRichPack.transform.localPosition + primaryView.btnGiftRichPack.transform.parent.transform.localPosition;
        }
        GiftController.Create(commonController, this, null, primaryView.RichPackGift, null, 0, primaryView.UpdateBtnGift, null, offset);
    }

    private void GiftBeginnerPack(GameObject button)
    {
        GiftController.Create(commonController, this, null, GiftInfoModel.GetNewerGiftInfo(), null, 0, primaryView.UpdateBtnGift, null, offset: primaryView.btnGiftSuperPack.transform.localPosition + primaryView.btnGiftSuperPack.transform.parent.transform.localPosition);
    }

    private void GiftAdvancedPack(GameObject button)
    {
        GiftController.Create(commonController, this, null, GiftInfoModel.GetAdvancedGiftInfo(), null, 0, primaryView.UpdateBtnGift, null, offset: primaryView.btnGiftSuperPack.transform.localPosition + primaryView.btnGiftSuperPack.transform.parent.transform.localPosition);
    }

    private void GiftDriftPack(GameObject button)
    {
        GiftController.Create(commonController, this, null, GiftInfoModel.GetDriftGiftInfo(), null, 0, primaryView.UpdateBtnGift, null, offset: primaryView.btnGiftSuperPack.transform.localPosition + primaryView.btnGiftSuperPack.transform.parent.transform.localPosition);
    }

    private void Notice(GameObject button)
    {
        UIEventListener.VoidDelegate delConfirm = null;
        UIEventListener.VoidDelegate delCancel = null;
        // A user click opens the notice with no follow-up handlers. Only the automatic show from
        // Start continues the startup sequence.
        if (null == button)
        {
            delConfirm = NoticeConfirm;
            delCancel = NoticeCancel;
        }
        ComponentConstant.CreateNotice(commonController, this, GameSettings.NoticeContent, delConfirm, delCancel).InitText(516, 519);
    }

    private void Service(GameObject button)
    {
        ServiceController.Create(commonController, this);
    }

    private void Comment(GameObject button)
    {
        PlatformUtil.Comment();
    }

    private void Assistant(GameObject button)
    {
        primaryView.Show4Assistant(commonController);
        // After 0.2 seconds AssistantInvoke shows the back button and opens the upgrade panel.
        // Hide4Assistant is passed as its close callback, which reverses Show4Assistant.
        Invoke("AssistantInvoke", 0.2f);
    }

    protected void AssistantInvoke()
    {
        primaryView.titleBar.ShowBtnBack();
        GameObject assistantUpgrade = AssistantUpgradeController.Create(primaryView.Hide4Assistant, primaryView.titleBar);
        primaryView.ObjAssistantUpgrade = assistantUpgrade;
    }

    private void CarSelect(GameObject button)
    {
        Invoke("CarSelectInvoke", 0.1f);
    }

    protected void CarSelectInvoke()
    {
        LevelInfoModel.AppointedLevel = null;
        // Clears any chosen level and sets CarView.entry = 1, so the car scene opens in plain
        // selection mode and not as a test drive.
        CarView.entry = 1;
        SceneConstant.ReplaceScene(this, scene: (int)SceneEnum.Car);
    }

    private void Online(GameObject button)
    {
        AudioUtil.PlaySoundEffect(primaryView.soundContinue);
        // The battle scene loads only if the request succeeds and BattleInfoModel.BattleAble is
        // true; otherwise one of two alerts is shown.
        netController.RequestBattleInfo(this, RequestBattleInfoSuccess, RequestBattleInfoFail);
    }

    private void RequestBattleInfoSuccess()
    {
        if(BattleInfoModel.BattleAble)
        {
            commonController.DisableStoreView();
            primaryView.MoveOut();
            Invoke("OnlineInvoke", 0.01f);
        }
        else
        {
            ComponentConstant.CreateAlert(commonController, this, i18n.GetString(746), null, null);
        }
    }

    private void RequestBattleInfoFail()
    {
        ComponentConstant.CreateAlert(commonController, this, i18n.GetString(747), null, null);
    }

    protected void OnlineInvoke()
    {
        SceneConstant.ReplaceScene(this, scene: (int)SceneEnum.BattleLevel);
    }

    private void Offline(GameObject button)
    {
        commonController.DisableView();
        primaryView.MoveOut();
        AudioUtil.PlaySoundEffect(primaryView.soundContinue);
        Invoke("OfflineInvoke", 0.01f);
    }

    protected void OfflineInvoke()
    {
        UMengConstant.CheckFirstClickLevel();
        LevelView.entry = 1;
        SceneConstant.ReplaceScene(this, scene: (int)SceneEnum.Level);
    }

    private void NoticeConfirm(GameObject button)
    {
        // Continues the first-entry sequence after the notice, with the same steps as Start:
        // sign-in first, or, if no sign-in dialog is shown, the simple guide and the first-start
        // gift.
        if (!SignInController.CheckShowSignIn(this, BeforeSign, CheckNeedSignIn, false, true))
        {
            primaryView.CheckNeedShowGuideSimpleMain(commonController);
            primaryView.CheckNeedShowGiftWhenFirstStart();
        }
    }

    private void NoticeCancel(GameObject button)
    {
        NoticeConfirm(button);
    }

    /// <summary>
    /// In the expired state, confirm and cancel both quit the application.
    /// </summary>
    public void ConfirmDeadline(GameObject button)
    {
        Application.Quit();
    }

    public void CancelDeadline(GameObject button)
    {
        Application.Quit();
    }

    /// <summary>
    /// Hides the car view while the sign-in dialog is shown; CheckNeedSignIn shows it again.
    /// </summary>
    private void BeforeSign(GameObject button)
    {
        commonController.HideCarView();
    }

    /// <summary>
    /// Sign-in callback, also called directly from Start. A pending sign-in sets the award mark to
    /// 1; otherwise the mark is cleared and the title bar data refreshed. The gift auto-show runs
    /// only on first entry.
    /// </summary>
    private void CheckNeedSignIn(bool isFirstIn)
    {
        commonController.ShowCarView();
        if(SignInController.CheckNeedSignIn())
        {
            primaryView.SetLoginAwardMark(1);
        }
        else
        {
            primaryView.SetLoginAwardMark(0);
            primaryView.UpdateTitleBarData();
        }
        primaryView.CheckNeedShowGuideSimpleMain(commonController);
        if (isFirstIn)
        {
            primaryView.CheckNeedShowGiftWhenFirstStart();
        }
    }

    /// <summary>
    /// Given to CommonController.ShowBackgroundView. It creates a mask over panelRoot at the given
    /// starting alpha and returns the mask's lifetime.
    /// </summary>
    public float ShowMask4BackgroundView(int initAlpha)
    {
        ItemMaskWidget itemMask = ItemMaskWidget.Create(primaryView.panelRoot, initAlpha);
        return itemMask.LifeTime;
    }

    public void Init(CommonController controller)
    {
        commonController = controller;
        // Init tolerates a missing CommonController and then skips the background.
        if (commonController)
        {
            commonController.ShowBackgroundView(ShowMask4BackgroundView);
        }
    }

    public override void Back(GameObject button)
    {
        // The exit dialog appears only when PlatformUtil.ExitExtra returns false. Confirming quits
        // after 0.2 seconds.
        if (!PlatformUtil.ExitExtra())
        {
            ComponentConstant.CreateDialog(commonController, this, i18n.GetString(553), ConfirmExit, null);
        }
    }

    private void ConfirmExit(GameObject button)
    {
        Invoke("ConfirmExitInvoke", 0.2f);
    }

    protected void ConfirmExitInvoke()
    {
        Application.Quit();
    }

    /// <summary>
    /// Entry point for the main menu. It loads the view prefab from Resources and hands the
    /// CommonController to the PrimaryController on it.
    /// </summary>
    public static void Create(CommonController commonController)
    {
        GameObject view = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/View/ViewPrimary"));
        view.GetComponent<PrimaryController>().Init(commonController);
    }
}
