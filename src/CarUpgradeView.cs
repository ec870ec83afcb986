/*
 * Runs the upgrade panel's four performance items and its upgrade-all button. Awake gives each
 * item its label texts and its click handler, and Init stores the garage controller and the two
 * callbacks, then fills the items. A click starts a purchase, and the purchase's success handler
 * raises the level, refreshes the items and tells the garage through the callbacks. indexUpgrade
 * carries the chosen performance from the click to the success handler, so it must be set before
 * the purchase starts.
 */
using UnityEngine;

/// <summary>
/// View of the car upgrade panel: the four performances of the selected car, each raised one level
/// at its price, and one purchase of every level still missing. The purchase itself grants no
/// level, so each success raises the level here.
/// </summary>
public class CarUpgradeView : AbstractView
{
    /// <summary>
    /// The performances in the order the garage's effect index counts them.
    /// </summary>
    private const int INDEX_MAXSPEED = 0;
    private const int INDEX_ACCELE = 1;
    private const int INDEX_CONTROL = 2;
    private const int INDEX_CRASH = 3;
    /// <summary>
    /// Indexed by the INDEX constants; each text serves as the item's label and as the purchase
    /// name in Upgrade.
    /// </summary>
    private static readonly int[] NAME_ID_ARRAY = new int[] { 278, 279, 280, 281 };

    private AbstractController parentController;
    private CarUpgradeController.VoidCarInfoDelegate delUpdatePerformance;
    private Constant.VoidIntDelegate delShowEffect;
    /// <summary>
    /// Holds the most recent index passed to Upgrade, so a success raises whichever performance was
    /// asked for last.
    /// </summary>
    private int indexUpgrade;

    public UILabel labelTitle;
    public ItemUpgradeWidget itemMaxspeed;
    public ItemUpgradeWidget itemAccele;
    public ItemUpgradeWidget itemControl;
    public ItemUpgradeWidget itemCrash;
    public LabelButtonWidget btnUpgradeAll;

    void Awake()
    {
        labelTitle.text = i18n.GetString(305);
        itemMaxspeed.Init(NAME_ID_ARRAY[INDEX_MAXSPEED], 306, UpgradeMaxspeed);
        itemAccele.Init(NAME_ID_ARRAY[INDEX_ACCELE], 307, UpgradeAccele);
        itemControl.Init(NAME_ID_ARRAY[INDEX_CONTROL], 308, UpgradeControl);
        itemCrash.Init(NAME_ID_ARRAY[INDEX_CRASH], 309, UpgradeCrash);
        btnUpgradeAll.SetLabel(311);
    }

    void Start()
    {
        btnUpgradeAll.SetDelegate(UpgradeAll);
    }

    public void Init(AbstractController parentController, CarUpgradeController.VoidCarInfoDelegate delUpdatePerformance, Constant.VoidIntDelegate delShowEffect)
    {
        this.parentController = parentController;
        this.delUpdatePerformance = delUpdatePerformance;
        this.delShowEffect = delShowEffect;
        // Filling the items here means they show the car's levels as soon as the panel is created.
        UpdateInfo();
    }

    private void UpdateInfo()
    {
        // GetSelected gives the level's car when the level limits it, so the panel upgrades the
        // car being raced.
        CarInfo carInfo = CarInfoModel.GetSelected();
        itemMaxspeed.UpdateInfo(carInfo.LevelMaxspeed, carInfo.MaxspeedLevelCount, BuyInfoModel.GetInfo(carInfo.BuyIdMaxspeed));
        itemAccele.UpdateInfo(carInfo.LevelAccele, carInfo.AcceleLevelCount, BuyInfoModel.GetInfo(carInfo.BuyIdAccele));
        itemControl.UpdateInfo(carInfo.LevelControl, carInfo.ControlLevelCount, BuyInfoModel.GetInfo(carInfo.BuyIdControl));
        itemCrash.UpdateInfo(carInfo.LevelCrash, carInfo.CrashLevelCount, BuyInfoModel.GetInfo(carInfo.BuyIdCrash));
        // Re-checked after every purchase, so the button disappears once the last missing level is
        // bought.
        if (carInfo.IsAllFull)
        {
            btnUpgradeAll.Hide();
        }
        else
        {
            btnUpgradeAll.Show();
        }
    }

    private void UpgradeMaxspeed(GameObject button)
    {
        Upgrade(INDEX_MAXSPEED);
    }

    private void UpgradeAccele(GameObject button)
    {
        Upgrade(INDEX_ACCELE);
    }

    private void UpgradeControl(GameObject button)
    {
        Upgrade(INDEX_CONTROL);
    }

    private void UpgradeCrash(GameObject button)
    {
        Upgrade(INDEX_CRASH);
    }

    private void Upgrade(int index)
    {
        CarInfo carInfo = CarInfoModel.GetSelected();
        // Built in INDEX order: index 2 picks BuyIdControl and the control text 280.
        int[] buyIdArray = new int[] { carInfo.BuyIdMaxspeed, carInfo.BuyIdAccele, carInfo.BuyIdControl, carInfo.BuyIdCrash };
        indexUpgrade = index;
        BuyInfoModel.Buy(buyIdArray[index], i18n.GetString(NAME_ID_ARRAY[index]), parentController, UpgradeSuccess, null);
    }

    /// <summary>
    /// Raises the performance being bought by one level.
    /// </summary>
    private void UpgradeSuccess(string msg)
    {
        CarInfo carInfo = CarInfoModel.GetSelected();
        switch (indexUpgrade)
        {
            case INDEX_MAXSPEED:
                // Each case adds one to the current level: a maxspeed level of 1 becomes 2.
                GameSettings.UpgradeLevelMaxspeed(carInfo, carInfo.LevelMaxspeed + 1);
                break;
            case INDEX_ACCELE:
                GameSettings.UpgradeLevelAccele(carInfo, carInfo.LevelAccele + 1);
                break;
            case INDEX_CONTROL:
                GameSettings.UpgradeLevelControl(carInfo, carInfo.LevelControl + 1);
                break;
            case INDEX_CRASH:
                GameSettings.UpgradeLevelCrash(carInfo, carInfo.LevelCrash + 1);
                break;
        }

        UMengConstant.CheckFirstCarUpOK();
        // Levels are saved first, so the task check, the refresh and the garage callbacks all read
        // the raised values.
        CompleteTaskUpgrade(carInfo);
        UpdateInfo();
        delUpdatePerformance(carInfo);
        // Passes the same 0 to 3 index that CarView.ShowEffectUpgradePerformance uses to pick its
        // label.
        delShowEffect(indexUpgrade);
    }

    /// <summary>
    /// The price in diamonds fills text 533, the confirmation of this purchase.
    /// </summary>
    private void UpgradeAll(GameObject button)
    {
        BuyInfo buyInfo = CarInfoModel.GetSelected().RemainUpgradeBuyInfo;
        // The cast drops any fraction, so a price of 120.5 shows as "120".
        BuyInfoModel.Buy(buyInfo, ((int)buyInfo.Currency).ToString(), parentController, UpgradeAllSuccess, null);
    }

    private void UpgradeAllSuccess(string msg)
    {
        CarInfo carInfo = CarInfoModel.GetSelected();
        // The top level is one less than the count: a car with a maxspeed count of 4 ends at level
        // 3.
        GameSettings.UpgradeLevelMaxspeed(carInfo, carInfo.MaxspeedLevelCount - 1);
        GameSettings.UpgradeLevelAccele(carInfo, carInfo.AcceleLevelCount - 1);
        GameSettings.UpgradeLevelControl(carInfo, carInfo.ControlLevelCount - 1);
        GameSettings.UpgradeLevelCrash(carInfo, carInfo.CrashLevelCount - 1);
        ToastWidget.Toast(i18n.GetString(544));

        UMengConstant.CheckFirstCarUpOK();
        CompleteTaskUpgrade(carInfo);
        UpdateInfo();
        // No single performance effect is shown here because all four performances change at once.
        delUpdatePerformance(carInfo);
    }

    /// <summary>
    /// The upgrade task (any car upgraded to the full) is completed once this car has every level.
    /// </summary>
    private void CompleteTaskUpgrade(CarInfo carInfo)
    {
        if (carInfo.IsAllFull)
        {
            TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(),
                TaskInfo.TypeEnum.car_upgrade.ToString(), null);
        }
    }
}
