using System.Collections.Generic;
using GameData;
using UnityEngine;

/// <summary>
/// One car: names, price, base performance and its upgrades (UpgradeInfoData). Upgrade levels
/// count from 0 (not upgraded) to the level count minus 1; normal level n uses upgrade entry n - 1
/// and crash level n the n-th entry with a crash step. The lock, the levels and the paint are kept
/// by GameSettings and read on every call. Copies made for AI players keep the performance they
/// are given, with no upgrades and nothing saved.
/// </summary>
public class CarInfo
{
    private int id;
    private string alias;
    private int nameId;
    private int buyId;
    private bool locked;

    private float maxSpeed;
    private float accele;
    private float control;
    private int crash;

    private UpgradeInfo[] upgradeArray;
    private UpgradeInfo[] upgradeCrashArray;

    private bool isCopy;
    private PaintInfo paintCurrent;

    /// <summary>
    /// Table constructor; a car that is not locked by the table is owned from the start.
    /// </summary>
    public CarInfo(int id, string alias, int nameId, int buyId, bool locked, float maxSpeed, float accele, float control, int crash)
    {
        this.id = id;
        this.alias = alias;
        this.nameId = nameId;
        this.buyId = buyId;
        this.locked = locked;
        this.maxSpeed = maxSpeed;
        this.accele = accele;
        this.control = control;
        this.crash = crash;

        this.upgradeArray = UpgradeInfoModel.GetUpgradeArray(id);
        List<UpgradeInfo> crashList = new List<UpgradeInfo>();
        foreach (UpgradeInfo item in this.upgradeArray)
        {
            if (item.Step2Crash > 0)
            {
                crashList.Add(item);
            }
        }
        this.upgradeCrashArray = crashList.ToArray();
    }

    /// <summary>
    /// AI copy of a table car with its own performance.
    /// </summary>
    public CarInfo(CarInfo carInfo, float maxSpeed, float accele, float control, int crash)
        : this(carInfo.id, carInfo.alias, carInfo.nameId, carInfo.buyId, carInfo.locked, maxSpeed, accele, control, crash)
    {
        this.isCopy = true;
    }

    public int Id
    {
        get { return id; }
    }

    /// <summary>
    /// Upper-case short name, such as "AE86": sprite names (item_CAR_AE86), analytics and the
    /// battle server's car id.
    /// </summary>
    public string Alias
    {
        get { return alias; }
    }

    public int NameId
    {
        get { return nameId; }
    }

    public int BuyId
    {
        get { return buyId; }
    }

    /// <summary>
    /// The car's bit in the item ids of purchases and gifts: car n is 1 &lt;&lt; n, so 136 is X6 (3)
    /// and HX (7).
    /// </summary>
    public int ItemId
    {
        get { return 1 << id; }
    }

    /// <summary>
    /// A car the table locks stays locked until GameSettings.UnlockCar.
    /// </summary>
    public bool Locked
    {
        get { return locked && GameSettings.GetCarLocked(this); }
    }

    /// <summary>
    /// The paint the car is drawn in. For a table car it is the saved choice, else its first
    /// paint, and setting it saves it; an AI copy keeps what it is given, null until then.
    /// </summary>
    public PaintInfo PaintCurrent
    {
        get
        {
            if (isCopy)
            {
                return paintCurrent;
            }

            PaintInfo paintInfo = PaintInfoModel.GetPaintInfo(GameSettings.GetCarPaint(this));
            if (null == paintInfo)
            {
                paintInfo = PaintInfoModel.GetPaintList(id)[0];
            }
            return paintInfo;
        }
        set
        {
            if (isCopy)
            {
                paintCurrent = value;
            }
            else
            {
                GameSettings.SetCarPaint(this, value);
            }
        }
    }

    #region upgrade levels
    public int LevelMaxspeed
    {
        get { return isCopy ? 0 : GameSettings.GetUpgradeLevelMaxspeed(this); }
    }

    public int LevelAccele
    {
        get { return isCopy ? 0 : GameSettings.GetUpgradeLevelAccele(this); }
    }

    public int LevelControl
    {
        get { return isCopy ? 0 : GameSettings.GetUpgradeLevelControl(this); }
    }

    public int LevelCrash
    {
        get { return isCopy ? 0 : GameSettings.GetUpgradeLevelCrash(this); }
    }

    public int MaxspeedLevelCount
    {
        get { return upgradeArray.Length + 1; }
    }

    public int AcceleLevelCount
    {
        get { return upgradeArray.Length + 1; }
    }

    public int ControlLevelCount
    {
        get { return upgradeArray.Length + 1; }
    }

    public int CrashLevelCount
    {
        get { return UpgradeInfoModel.GetCrashLevelCount(upgradeArray); }
    }

    /// <summary>
    /// Buy id of the next maxspeed level, -1 at the top level.
    /// </summary>
    public int BuyIdMaxspeed
    {
        get { return GetBuyIdNormal(LevelMaxspeed); }
    }

    public int BuyIdAccele
    {
        get { return GetBuyIdNormal(LevelAccele); }
    }

    public int BuyIdControl
    {
        get { return GetBuyIdNormal(LevelControl); }
    }

    public int BuyIdCrash
    {
        get { return LevelCrash < upgradeCrashArray.Length ? upgradeCrashArray[LevelCrash].BuyIdCrash : -1; }
    }

    public bool IsAllFull
    {
        get
        {
            return LevelMaxspeed >= MaxspeedLevelCount - 1 && LevelAccele >= AcceleLevelCount - 1
                && LevelControl >= ControlLevelCount - 1 && LevelCrash >= CrashLevelCount - 1;
        }
    }

    /// <summary>
    /// One purchase of every level still missing, priced in diamonds at 1000 coins each (text 533
    /// confirms it). Example: a car with only its last normal level (30000 coins) of each stat
    /// missing costs 90 diamonds. Granting the levels is the buyer's part.
    /// </summary>
    public BuyInfo RemainUpgradeBuyInfo
    {
        get
        {
            float coin = 0f;
            int[] levelArray = new int[] { LevelMaxspeed, LevelAccele, LevelControl };
            foreach (int level in levelArray)
            {
                for (int i = level; i < upgradeArray.Length; i++)
                {
                    coin += GetPriceInCoin(upgradeArray[i].BuyIdNormal);
                }
            }
            for (int i = LevelCrash; i < upgradeCrashArray.Length; i++)
            {
                coin += GetPriceInCoin(upgradeCrashArray[i].BuyIdCrash);
            }

            int diamond = Mathf.CeilToInt(BuyInfoModel.ExchangeCurrency(CurrencyTypeEnum.COI.ToString(), coin, (int)CurrencyTypeEnum2.diamond));
            return new BuyInfo(-1, "T_UPGRADE_ALL", 533, ItemTypeEnum.upgrade.ToString(), MaxspeedLevelCount, CurrencyTypeEnum.DIA.ToString(), diamond);
        }
    }
    #endregion

    #region performance
    public float MaxSpeed
    {
        get { return GetMaxSpeed(LevelMaxspeed); }
    }

    public float Accele
    {
        get { return GetAccele(LevelAccele); }
    }

    public float Control
    {
        get { return GetControl(LevelControl); }
    }

    /// <summary>
    /// Crash level: 2 wrecks small cars, 3 trucks too.
    /// </summary>
    public int Crash
    {
        get { return GetCrash(LevelCrash); }
    }

    /// <summary>
    /// Score of the whole car: maxspeed + 10 * acceleration + 3 * control + 10 * crash, rounded.
    /// The Wrangler (210, 16, 55, 2) scores 555, and 570 after two acceleration and two control
    /// levels, as the upgrade guide says.
    /// </summary>
    public int Performance
    {
        get { return GetPerformance(MaxSpeed, Accele, Control, Crash); }
    }

    /// <summary>
    /// Performance with every stat at its top level.
    /// </summary>
    public int PerformanceMax
    {
        get
        {
            return GetPerformance(GetMaxSpeed(MaxspeedLevelCount - 1), GetAccele(AcceleLevelCount - 1),
                                  GetControl(ControlLevelCount - 1), GetCrash(CrashLevelCount - 1));
        }
    }
    #endregion

    private int GetBuyIdNormal(int level)
    {
        return level < upgradeArray.Length ? upgradeArray[level].BuyIdNormal : -1;
    }

    private float GetPriceInCoin(int buyId)
    {
        BuyInfo buyInfo = BuyInfoModel.GetInfo(buyId);
        return BuyInfoModel.ExchangeCurrency(buyInfo.TypeCurrency, buyInfo.Currency, (int)CurrencyTypeEnum2.coin);
    }

    private float GetMaxSpeed(int level)
    {
        float value = maxSpeed;
        for (int i = 0; i < level; i++)
        {
            value += upgradeArray[i].Step2MaxSpeed;
        }
        return value;
    }

    private float GetAccele(int level)
    {
        float value = accele;
        for (int i = 0; i < level; i++)
        {
            value += upgradeArray[i].Step2Accele;
        }
        return value;
    }

    private float GetControl(int level)
    {
        float value = control;
        for (int i = 0; i < level; i++)
        {
            value += upgradeArray[i].Step2Control;
        }
        return value;
    }

    private int GetCrash(int level)
    {
        int value = crash;
        for (int i = 0; i < level; i++)
        {
            value += upgradeCrashArray[i].Step2Crash;
        }
        return value;
    }

    private static int GetPerformance(float maxSpeed, float accele, float control, int crash)
    {
        return Mathf.RoundToInt(maxSpeed + accele * 10f + control * 3f + crash * 10f);
    }
}
