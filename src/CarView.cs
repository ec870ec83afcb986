using UnityEngine;

/// <summary>
/// View of the garage: the car on show with its name, performance and price, the buttons to
/// browse, buy, paint, upgrade and continue, and the state of the panels opened over it (paint,
/// upgrade, equipment, battle matching).
/// </summary>
public class CarView : AbstractView
{
    /// <summary>
    /// How the garage was reached: 1 from the main menu's car button, 2 for a test drive, 3 from a
    /// lost race's upgrade button, which opens the upgrade panel at once; 0 from level select or a
    /// retry. Read when the garage starts and set back to 0.
    /// </summary>
    public static int entry = 0;

    private const int ENTRY_RESULT_FAIL = 3;

    private CommonController commonController;
    private AbstractController parentController;

    /// <summary>
    /// The CommonScene's car show, set by CarController.Init.
    /// </summary>
    public CarShowWidget carShowWidget;
    public TitleBarInfoWidget titleBar;

    public UILabel labelCarName;
    public UILabel labelPerformance;
    public UILabel labelMaxspeed;
    public UILabel labelAccele;
    public UILabel labelControl;
    public UILabel labelCrash;

    public LabelButtonWidget btnPrev;
    public LabelButtonWidget btnNext;
    public UISprite imgCurrency;
    public UILabel labelPrice;
    public LabelButtonWidget btnBuy;
    public LabelButtonWidget btnBuyCarPackage;
    public MarkButtonWidget btnTestDirve;
    public ImageButtonWidget btnSuperGift;

    public LabelButtonWidget btnPaint;
    public LabelButtonWidget btnUpgrade;
    public LabelButtonWidget btnContinue;

    public AudioClip soundContinue;

    public UIEventListener.VoidDelegate delBuyCarPackage;
    public UIEventListener.VoidDelegate delSelectPrev;
    public UIEventListener.VoidDelegate delSelectNext;
    public UIEventListener.VoidDelegate delBuyCar;
    public UIEventListener.VoidDelegate delTestDirve;
    public UIEventListener.VoidDelegate delSuperGift;
    public UIEventListener.VoidDelegate delChangePaint;
    public UIEventListener.VoidDelegate delSwitchPaint;
    public UIEventListener.VoidDelegate delUpgrade;
    public UIEventListener.VoidDelegate delContinue;

    private GameObject objCarUpgrade;
    private GameObject objCarEquip;

    private bool isPaintView = false;
    private bool isUpgradeView = false;
    private bool isEquipView = false;

    void Awake()
    {
        btnBuy.SetLabel(288);
        btnBuyCarPackage.SetLabel(285);
        btnPaint.SetLabel(286);
        btnUpgrade.SetLabel(287);
        btnContinue.SetLabel(289);
    }

    /// <summary>
    /// The controller sets the delegates in its own Awake, so they are bound here; the entry is
    /// read last, once the garage is complete.
    /// </summary>
    void Start()
    {
        UMengConstant.CheckFirstIntoCar();
        UMengConstant.CheckFirstGarageView();

        btnPrev.SetDelegate(delSelectPrev);
        btnNext.SetDelegate(delSelectNext);
        btnBuy.SetDelegate(delBuyCar);
        btnBuyCarPackage.SetDelegate(delBuyCarPackage);
        btnTestDirve.SetDelegate(delTestDirve);
        btnSuperGift.SetDelegate(delSuperGift);
        btnPaint.SetDelegate(delSwitchPaint);
        btnUpgrade.SetDelegate(delUpgrade);
        btnContinue.SetDelegate(delContinue);
        UpdateButtons();

        if (GuideConstant.NeedShowGuideSimpleCar())
        {
            commonController.DisableView();
            SimpleCarGuide.Create(null, 0, this);
        }
        else if (ENTRY_RESULT_FAIL == entry)
        {
            delUpgrade(null);
        }
        entry = 0;
    }

    public void SetNeededController(AbstractController controller, CommonController commonController)
    {
        this.parentController = controller;
        this.commonController = commonController;
        titleBar.SetNeededController(controller, commonController);

        UpdateCarInfo();
        InitTestDrive(null);
        InitSuperGift(null);
    }

    public void EnableView()
    {
        commonController.EnableView();
    }

    /// <summary>
    /// Shows the selected car: on the platform, its name, performance and, while it is locked, its
    /// price.
    /// </summary>
    public void UpdateCarInfo()
    {
        CarInfo carInfo = CarInfoModel.GetSelected();
        carShowWidget.ShowCar(carInfo);
        labelCarName.text = i18n.GetString(carInfo.NameId);
        UpdateCarPerformance(carInfo);
        ShowCarLocked(carInfo);
    }

    /// <summary>
    /// Shows whether the car is owned; called again once it has been bought.
    /// </summary>
    public void ShowCarLocked(CarInfo carInfo)
    {
        BuyInfo buyInfo = BuyInfoModel.GetInfo(carInfo.BuyId);
        if (null != buyInfo)
        {
            imgCurrency.spriteName = buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.DIA.ToString()) ? GameData.ItemImgEnum.item_diamond.ToString() : GameData.ItemImgEnum.item_coin.ToString();
            labelPrice.text = ((int)buyInfo.Currency).ToString();
        }
        UpdateButtons();
    }

    public void UpdateCarPerformance(CarInfo carInfo)
    {
        labelPerformance.text = string.Format(i18n.GetString(276), carInfo.Performance, carInfo.PerformanceMax);
        labelMaxspeed.text = i18n.GetString(278) + i18n.GetString(564) + (int)carInfo.MaxSpeed;
        labelAccele.text = i18n.GetString(279) + i18n.GetString(564) + carInfo.Accele.ToString("F1");
        labelControl.text = i18n.GetString(280) + i18n.GetString(564) + carInfo.Control.ToString("F1");
        // Texts 282 to 284 are the crash upgrade levels 1 to 3 (Lv. in the upgrade view); the crash
        // value itself reaches 4 on the crash cars.
        labelCrash.text = i18n.GetString(281) + i18n.GetString(564) + i18n.GetString(282 + carInfo.LevelCrash);
    }

    /// <summary>
    /// index is the upgraded performance: 0 maxspeed, 1 acceleration, 2 control, 3 crash.
    /// </summary>
    public void ShowEffectUpgradePerformance(int index)
    {
        UILabel[] labelArray = new UILabel[] { labelMaxspeed, labelAccele, labelControl, labelCrash };
        ParticleConstant.ShowEffectFocus(labelArray[index].gameObject, labelArray[index].transform, labelArray[index]);
    }

    /// <summary>
    /// The test drive is offered while the test car is not owned: free once a day, else through
    /// the test car's gift.
    /// </summary>
    public void InitTestDrive(GameObject button)
    {
        if (CarInfoModel.NeedShowTestCar())
        {
            btnTestDirve.SetIcon(GameData.ItemImgEnum.item_CAR_.ToString() + CarInfoModel.GetCarInfo(GameSettings.TestCarId).Alias);
            if (GameSettings.HasTestChance == 1)
            {
                btnTestDirve.SetLabel(369);
                btnTestDirve.SetMarkValue(1);
            }
            else
            {
                btnTestDirve.SetLabel(371);
                btnTestDirve.SetMarkValue(0);
            }
            btnTestDirve.SetLabelSub(370);
        }
        UpdateButtons();
    }

    public void InitSuperGift(GameObject button)
    {
        UpdateButtons();
    }

    /// <summary>
    /// The car can be changed only with no panel open and a level that leaves the car free, and
    /// not past the first car of the lowest class or the last car of the highest. A locked car is
    /// bought, not raced, unless the level gives it.
    /// </summary>
    private void UpdateButtons()
    {
        CarInfo carInfo = CarInfoModel.GetSelected();
        bool isCarLimit = LevelInfoModel.GetSelected().IsCarLimit;
        bool isBrowse = !isPaintView && !isUpgradeView && !isEquipView;
        bool isFirstCar = 0 == GameSettings.IndexCarClass && 0 == GameSettings.IndexCarItem;
        bool isLastCar = CarInfoData.datas.Length - 1 == GameSettings.IndexCarClass
            && CarInfoModel.GetClassSubCount(GameSettings.IndexCarClass) - 1 == GameSettings.IndexCarItem;

        SetActive(btnPrev, isBrowse && !isCarLimit && !isFirstCar);
        SetActive(btnNext, isBrowse && !isCarLimit && !isLastCar);
        SetActive(btnBuyCarPackage, isBrowse);
        SetActive(btnTestDirve, isBrowse && !isCarLimit && CarInfoModel.NeedShowTestCar());
        SetActive(btnSuperGift, isBrowse && !GiftInfoModel.GetSuperGiftInfo().IsGot);

        bool isBuyable = isBrowse && carInfo.Locked && carInfo.BuyId >= 0;
        SetActive(btnBuy, isBuyable);
        imgCurrency.gameObject.SetActive(isBuyable);
        labelPrice.gameObject.SetActive(isBuyable);

        SetActive(btnPaint, !isEquipView);
        SetActive(btnUpgrade, !isEquipView && !isPaintView);
        SetActive(btnContinue, !isEquipView && !isPaintView);
        if (carInfo.Locked && !isCarLimit)
        {
            btnContinue.Disabled();
        }
        else
        {
            btnContinue.Enabled();
        }

        labelPerformance.gameObject.SetActive(!isEquipView);
        labelMaxspeed.gameObject.SetActive(!isEquipView);
        labelAccele.gameObject.SetActive(!isEquipView);
        labelControl.gameObject.SetActive(!isEquipView);
        labelCrash.gameObject.SetActive(!isEquipView);
    }

    private void SetActive(AbstractWidget widget, bool isActive)
    {
        if (isActive)
        {
            widget.Show();
        }
        else
        {
            widget.Hide();
        }
    }

    public void Show4Paint()
    {
        isPaintView = true;
        UpdateButtons();
    }

    public void Hide4Paint()
    {
        isPaintView = false;
        UpdateCarInfo();
    }

    /// <summary>
    /// False, and no panel, while another panel is open or the car is not owned; for a car not
    /// owned the player is asked to buy it first. isShowUpgradeView also turns the car show to its
    /// upgrade view.
    /// </summary>
    public bool Show4Upgrade(bool isShowUpgradeView)
    {
        if (isUpgradeView || isPaintView)
        {
            return false;
        }
        if (CarInfoModel.GetSelected().Locked)
        {
            ComponentConstant.CreateDialog(commonController, parentController, i18n.GetString(552), delBuyCar, null);
            return false;
        }

        isUpgradeView = true;
        UpdateButtons();
        if (isShowUpgradeView)
        {
            commonController.ShowUpgradeView();
        }
        return true;
    }

    /// <summary>
    /// Brings the car back to the operate view, and into sight when a lost race's entry hid it.
    /// </summary>
    public void Hide4Upgrade()
    {
        isUpgradeView = false;
        carShowWidget.Show();
        commonController.ShowOperateView();
        UpdateCarInfo();
    }

    public void Show4Equip()
    {
        isEquipView = true;
        UpdateButtons();
    }

    public void Hide4Equip()
    {
        isEquipView = false;
        titleBar.GetComponent<SwitchWidget>().In();
        UpdateCarInfo();
    }

    /// <summary>
    /// The equipment panel and the title bar leave while the battle matching is open.
    /// </summary>
    public void Show4Battle()
    {
        titleBar.GetComponent<SwitchWidget>().Out();
        if (null != objCarEquip)
        {
            objCarEquip.GetComponent<CarEquipView>().Show4Battle();
        }
    }

    public void Hide4Battle()
    {
        titleBar.GetComponent<SwitchWidget>().In();
        if (null != objCarEquip)
        {
            objCarEquip.GetComponent<CarEquipView>().Hide4Battle();
        }
    }

    /// <summary>
    /// The title bar leaves and the buttons go, as for the equipment panel. Leaving the garage with
    /// a car not owned selected makes the best owned car the player's car again.
    /// </summary>
    public void MoveOut()
    {
        titleBar.GetComponent<SwitchWidget>().Out();
        isEquipView = true;
        UpdateButtons();
        if (CarInfoModel.GetMainCarInfo().Locked)
        {
            CarInfoModel.ChooseTheMaxUnlockCar();
        }
    }

    public bool IsPaintView
    {
        get { return isPaintView; }
    }

    public bool IsUpgradeView
    {
        get { return isUpgradeView; }
    }

    public bool IsResultFailEntry
    {
        get { return ENTRY_RESULT_FAIL == entry; }
    }

    public GameObject ObjCarUpgrade
    {
        get { return objCarUpgrade; }
        set { objCarUpgrade = value; }
    }

    public GameObject ObjCarEquip
    {
        get { return objCarEquip; }
        set { objCarEquip = value; }
    }
}
