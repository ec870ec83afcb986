/*
 * Shows the main menu: its buttons, badges, gift offers, test-drive timer and the slide-in and
 * slide-out of its panels. The controller must assign the del fields before this component's
 * Start, which binds them to the buttons; Init, called from the controller's Awake, sets labels
 * and initial visibility. UpdateBtnGift hides buttons for gifts already owned and refreshes the
 * test-drive button and the scroll list. Guide and assistant methods cache the CommonController
 * that EnableView and Hide4Assistant later use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PrimaryView : AbstractView {

    /// <summary>
    /// Set only by Show4Assistant and the guide methods; EnableView and Hide4Assistant use
    /// whichever value was cached last.
    /// </summary>
    private CommonController commonController;
    public GameObject panelRoot;
    public TitleBarInfoWidget titleBar;

    public GameObject panMain;
    public LabelButtonWidget btnLicenseExam;
    public MarkButtonWidget btnTestDirve;
    public LabelButtonWidget btnLoginAward;
    public ImageButtonWidget btnCharge;
    public ImageButtonWidget btnGiftSuperPack;
    public ImageButtonWidget btnGiftRichPack;
    public ImageButtonWidget btnGiftItemPack;
    public ImageButtonWidget btnGiftBeginer;
    public ImageButtonWidget btnGiftAdvanced;
    public ImageButtonWidget btnGiftDrift;
    
    public GameObject panFoot;
    public LabelButtonWidget btnNotice;
    public LabelButtonWidget btnService;
    public LabelButtonWidget btnComment;
    public LabelButtonWidget btnAssistant;
    public LabelButtonWidget btnCarSelect;
    public LabelButtonWidget btnOnline;
    public LabelButtonWidget btnOffline;

    public List<SwitchWidget> switchList;
    public AudioClip soundContinue;

    public UIEventListener.VoidDelegate delLicenseExam;
    public UIEventListener.VoidDelegate delTestDirve;
    public UIEventListener.VoidDelegate delLoginAward;
    public UIEventListener.VoidDelegate delCharge;
    public UIEventListener.VoidDelegate delGiftSuperPack;
    public UIEventListener.VoidDelegate delGiftItemPack;
    public UIEventListener.VoidDelegate delGiftRichPack;
    public UIEventListener.VoidDelegate delGiftBeginerPack;
    public UIEventListener.VoidDelegate delGiftIAdvancedPack;
    public UIEventListener.VoidDelegate delGiftDriftPack;

    public UIEventListener.VoidDelegate delNotice;
    public UIEventListener.VoidDelegate delService;
    public UIEventListener.VoidDelegate delComment;
    public UIEventListener.VoidDelegate delAssistant;
    public UIEventListener.VoidDelegate delCarSelect;
    public UIEventListener.VoidDelegate delOnline;
    public UIEventListener.VoidDelegate delOffline;

    /// <summary>
    /// Its screen position sets the rotation clip edge in OnEnable, and UpdateBtnGift refreshes its
    /// items after buttons are hidden.
    /// </summary>
    public ScrollingController scrollingView;
    public Camera myCamera;

    private GameObject objAssistantUpgrade;
    private GameObject itemAssistant;
    /// <summary>
    /// Gift data is fetched when the component is created. The IsGot checks below read these same
    /// objects.
    /// </summary>
    private GiftInfo firstPayGift = GiftInfoModel.GetFirstPayGiftInfo();
    private GiftInfo beginerGift = GiftInfoModel.GetNewerGiftInfo();
    private GiftInfo advancedGift = GiftInfoModel.GetAdvancedGiftInfo();
    private GiftInfo driftGift = GiftInfoModel.GetDriftGiftInfo();
    private GiftInfo richPackGift = GiftInfoModel.GetRichPackGiftInfo();
    /// <summary>
    /// Seconds left in the two-hour test-drive gift window (7200). InitTestDrive recomputes it and
    /// CountDownGiftTime lowers it.
    /// </summary>
    private int giftCountDownTime = 2 * 3600;
    private bool isFirstIn = true;
    /// <summary>
    /// Filled once, on the first Init, with the original positions of the charge, super, rich and
    /// item pack buttons.
    /// </summary>
    private List<Vector3> posBtnGiftList;

    private void Awake()
    {
    }
	// Use this for initialization
	void Start () {
        // Binds the delegates the controller assigned in its Awake; any left null stay null on the
        // buttons.
        btnLicenseExam.SetDelegate(delLicenseExam);
        btnTestDirve.SetDelegate(delTestDirve);
        btnLoginAward.SetDelegate(delLoginAward);
        btnCharge.SetDelegate(delCharge);
        btnGiftSuperPack.SetDelegate(delGiftSuperPack);
        btnGiftRichPack.SetDelegate(delGiftRichPack);
        btnGiftItemPack.SetDelegate(delGiftItemPack);
        btnGiftBeginer.SetDelegate(delGiftBeginerPack);
        btnGiftAdvanced.SetDelegate(delGiftIAdvancedPack);
        btnGiftDrift.SetDelegate(delGiftDriftPack);

        btnNotice.SetDelegate(delNotice);
        btnService.SetDelegate(delService);
        // The comment button is removed outright, so delComment is never bound.
        btnComment.Remove();
        btnAssistant.SetDelegate(delAssistant);
        btnCarSelect.SetDelegate(delCarSelect);
        btnOnline.SetDelegate(delOnline);
        btnOffline.SetDelegate(delOffline);
        isFirstIn = false;
    }

    public void UpdateTitleBarData()
    {
        titleBar.UpdateData();
    }

    public void SetLoginAwardMark(int i)
    {
        btnLoginAward.SetMarkValue(i, new Vector3(-20, 15), 1);
    }

    public void Init(AbstractController controller, CommonController commonController)
    {
        // The null check keeps the first recorded positions if Init is called again.
        if(null==posBtnGiftList)
        {
            posBtnGiftList = new List<Vector3>();
            posBtnGiftList.Add(btnCharge.transform.localPosition);
            posBtnGiftList.Add(btnGiftSuperPack.transform.localPosition);
            posBtnGiftList.Add(btnGiftRichPack.transform.localPosition);
            posBtnGiftList.Add(btnGiftItemPack.transform.localPosition);
        }
        btnLicenseExam.SetLabel(368);
        btnLoginAward.SetLabel(373);
        // Passing null is fine because UpdateBtnGift ignores its argument. The parameter exists
        // only to fit the VoidDelegate callback signature.
        UpdateBtnGift(null);
        // The notice button is hidden when there is no notice text.
        if(string.IsNullOrEmpty(GameSettings.NoticeContent))
        {
            btnNotice.Hide();
        }
        btnNotice.SetLabel(516);
        if(PlatformUtil.IsUCChannel())
        {
            btnService.Hide();
        }
        btnService.SetLabel(378);
        btnAssistant.SetLabel(380);
        btnCarSelect.SetLabel(381);
        btnOnline.SetLabel(383);
        btnOnline.SetSuperscriptLabel(384);
        btnOffline.SetLabel(382);
        btnOffline.SetSuperscriptLabel(385);
        titleBar.SetNeededController(controller, commonController);
        UpdateTaskCount();
        SetLoginAwardMark(0);
    }

    public void InitTestDrive()
    {
        // When a test chance is left, the button shows the chance label and a mark. Otherwise it
        // shows a countdown from the time in GameSettings.TestDriveGiftTime, in seconds since
        // DateTime.MinValue.
        if (CarInfoModel.NeedShowTestCar())
        {
            btnTestDirve.Show();
            btnTestDirve.SetIcon(GameData.ItemImgEnum.item_CAR_.ToString() + CarInfoModel.GetCarInfo(GameSettings.TestCarId).Alias);
            if (GameSettings.HasTestChance == 1)
            {
                btnTestDirve.SetLabel(369);
                btnTestDirve.SetLabelSub(370);
                btnTestDirve.SetMarkValue(1);
            }
            else
            {
                double recoverTimeD = Convert.ToDouble(GameSettings.TestDriveGiftTime);
                double currentSecond = (new TimeSpan(DateTime.Now.Ticks)).TotalSeconds;
                // Example: recorded 1800 seconds ago gives 7200 - 1800 = 5400 seconds left. At
                // 7200 or more seconds elapsed the value is 0 or less and the button hides. A
                // recorded time in the future also hides it.
                giftCountDownTime =2* 3600 - (int)(currentSecond - recoverTimeD);
                if (giftCountDownTime <= 0 || currentSecond - recoverTimeD < 0)
                {
                    btnTestDirve.Hide();
                }
                else
                {
                    btnTestDirve.SetLabel(371);
                    btnTestDirve.SetLabelSub(string.Format(i18n.GetString(372), Utils.ConvertTime2String4HMS(giftCountDownTime)));
                    btnTestDirve.SetMarkValue(1);
                    // InitTestDrive runs on every gift update and every resume; this check keeps a
                    // single once-per-second timer running.
                    if (!IsInvoking("CountDownGiftTime"))
                    {
                        InvokeRepeating("CountDownGiftTime", 0, 1);
                    }
                }
            }
        }
        else
        {
            btnTestDirve.Hide();
        }
    }

    /// <summary>
    /// Shows the current value and then lowers it by one each second. It counts ticks and does not
    /// reread the clock, and hides the button once the value reaches zero.
    /// </summary>
    protected void CountDownGiftTime()
    {
        if (giftCountDownTime <= 0)
        {
            btnTestDirve.Hide();
        }
        else
        {
            btnTestDirve.SetLabelSub(string.Format(i18n.GetString(372), Utils.ConvertTime2String4HMS(giftCountDownTime)));
            --giftCountDownTime;
        }
    }

    public void UpdateBtnGift(GameObject button)
    {
        // Buttons are only hidden here, never shown again, so an owned gift's button stays hidden
        // for the life of this view.
        if (RichPackGift.IsGot)
        {
            btnGiftRichPack.Hide();
        }
        if (GiftInfoModel.GetSuperGiftInfo().IsGot)
        {
            btnGiftSuperPack.Hide();
        }
        
        if (firstPayGift.IsGot)
        {
            btnCharge.Hide();
        }
        else if(Payment.CurrentPayWay==11)
        {
            btnCharge.SetBGImg("thlb");
        }
        else
        {
            btnCharge.SetBGImg("sclb");
        }
        if (beginerGift.IsGot)
        {
            btnGiftBeginer.Hide();
        }
        if(advancedGift.IsGot)
        {
            btnGiftAdvanced.Hide();
        }
        if (driftGift.IsGot)
        {
            btnGiftDrift.Hide();
        }
        // Every gift update also sets the test-drive button again, including the one Init triggers.
        InitTestDrive();
        scrollingView.UpdateItems();
    }

    public void UpdateTaskCount()
    {
        btnLicenseExam.SetMarkValue(TaskInfoModel.GetCountWaitToGet(), new Vector3(-20, 15, 0), 1);
    }

    public void Show4Assistant(CommonController commonController)
    {
        this.commonController = commonController;
        commonController.HideCarView();
        MoveOut();
    }

    public void Hide4Assistant()
    {
        commonController.ShowCarView();
        titleBar.HideBtnBack();
        MoveIn();
    }

    public void ShowGuideMain4Feature(CommonController commonController)
    {
        this.commonController = commonController;
        commonController.DisableView();
        MainGuide.Create(panelRoot.transform.parent.gameObject, 0, this);
    }

    public void ShowGuideMain4Assistant(CommonController commonController)
    {
        this.commonController = commonController;
        commonController.DisableView();
        MainGuide4Assistant.Create(panelRoot, 0, this);
    }

    public void CheckNeedShowGuideSimpleMain(CommonController commonController)
    {
        if(GuideConstant.NeedShowGuideSimpleMain())
        {
            this.commonController = commonController;
            commonController.DisableView();
            SimpleMainGuide.Create(panelRoot, 0, this);
        }
    }

    /// <summary>
    /// Runs only when PlatformUtil.NeedShowGiftStart allows it. With no argument it offers the
    /// first-pay gift, or the rich pack if the first is owned. With a gift it offers only that
    /// gift, and only if not owned. The delegates are called with a null button, which makes the
    /// controller open the dialog with no offset.
    /// </summary>
    public void CheckNeedShowGiftWhenFirstStart(GiftInfo giftInfo = null)
    {
        if (PlatformUtil.NeedShowGiftStart())
        {
            if(null==giftInfo)
            {
                if (!FirstPayGift.IsGot)
                {
                    delCharge.Invoke(null);
                }
                else if (!RichPackGift.IsGot)
                {
                    delGiftRichPack.Invoke(null);
                }
            }
            else if(giftInfo.Id==FirstPayGift.Id)
            {
                if (!FirstPayGift.IsGot)
                {
                    delCharge.Invoke(null);
                }
            }
            else if (giftInfo.Id == RichPackGift.Id)
            {
                if (!RichPackGift.IsGot)
                {
                    delGiftRichPack.Invoke(null);
                }
            }
        }
    }

    /// <summary>
    /// Relies on commonController having been cached earlier by Show4Assistant or one of the guide
    /// methods.
    /// </summary>
    public void EnableView()
    {
        commonController.EnableView();
    }

    public void MoveIn()
    {
        foreach (SwitchWidget wi in switchList)
        {
            wi.In();
        }
    }

    /// <summary>
    /// Besides the switch list, the assistant item, if any, is moved out too. MoveIn does not bring
    /// that item back.
    /// </summary>
    public void MoveOut()
    {
        foreach (SwitchWidget wi in switchList)
        {
            wi.Out();
        }
        if (null != itemAssistant)
        {
            itemAssistant.GetComponent<SwitchWidget>().Out();
        }
    }

    public GameObject ObjAssistantUpgrade
    {
        get { return objAssistantUpgrade; }
        set { objAssistantUpgrade = value; }
    }

    public GameObject ItemAssistant
    {
        get { return itemAssistant; }
        set { itemAssistant = value; }
    }

    public GiftInfo FirstPayGift
    {
        get { return firstPayGift; }
    }

    public GiftInfo RichPackGift
    {
        get { return richPackGift; }
    }

    public void OnEnable()
    {
        // Sets the rotation clip edge 30 pixels left of the scroll view's screen x. OnDisable sets
        // it back to the full screen width.
        Vector3 scrPos = myCamera.WorldToScreenPoint(scrollingView.transform.position);
        Debug.Log("OnEnable:" + scrPos + ", " + Screen.width);
        RotateWithMouse.SetClipRagionX(scrPos.x - 30);
    }

    public void OnDisable()
    {
        Debug.Log("OnDisable");
        RotateWithMouse.SetClipRagionX(Screen.width);
    }
}
