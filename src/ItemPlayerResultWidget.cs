using UnityEngine;

/// <summary>
/// One racer's row of the result: rank, head, name, car and the result the level's mode counts (a
/// time, cars hit, coins, lives or drift). The hero's row is coloured and also answers the result
/// screens' questions about the hero's race.
/// </summary>
public class ItemPlayerResultWidget : AbstractWidget
{
    private static Color COLOR_HERO = new Color(0.0f, 0.8f, 1.0f, 1.0f);
    private static Color COLOR_PLAYERS = new Color(1.0f, 1.0f, 1.0f, 0.2f);

    /// <summary>
    /// Survival shows at most this many lives, as the result text does.
    /// </summary>
    private const int LIFE_SHOW_MAX = 3;

    public UISprite background;
    public UILabel labelRank;
    public UISprite imgHead;
    public UILabel labelName;
    public UILabel labelCar;
    public UILabel labelResult;
    public UILabel labelRecord;

    private RaceRegister player;
    private LevelInfo levelInfo;

    public void Init(RaceRegister register, bool isHero)
    {
        player = register;
        levelInfo = LevelInfoModel.GetSelected();

        background.color = isHero ? COLOR_HERO : COLOR_PLAYERS;
        labelRank.text = player.rank.ToString();
        imgHead.spriteName = player.vehicle.imgHead;
        labelName.text = player.vehicle.name;
        labelCar.text = i18n.GetString(player.vehicle.carInfo.NameId);
        labelResult.text = ResultOfMode;
    }

    /// <summary>
    /// The hero's row marks a new record.
    /// </summary>
    public void UpdateRecord(bool isBreak)
    {
        labelRecord.text = i18n.GetString(340);
        labelRecord.gameObject.SetActive(isBreak);
    }

    /// <summary>
    /// Rank and time modes show the time, or text 321 for a racer who did not arrive; the other
    /// modes show their count.
    /// </summary>
    private string ResultOfMode
    {
        get
        {
            switch (levelInfo.ModeId)
            {
                case RaceConst.MODE_IMPACT:
                    return string.Format(i18n.GetString(331), player.destoryCars);
                case RaceConst.MODE_COIN:
                    return string.Format(i18n.GetString(333), player.coins);
                case RaceConst.MODE_SURVIVAL:
                    return string.Format(i18n.GetString(335), player.lifeCount > LIFE_SHOW_MAX ? LIFE_SHOW_MAX : player.lifeCount);
                case RaceConst.MODE_DRIFT:
                    return string.Format(i18n.GetString(337), Mathf.RoundToInt(player.driftDistance));
                default:
                    if (IsPassSketchy)
                    {
                        return Utils.ConvertTime2String(Time);
                    }
                    return i18n.GetString(321);
            }
        }
    }

    /// <summary>
    /// Rows are stacked 60 units apart, centred on the list; the hero's row is the one at heroIndex.
    /// </summary>
    public static ItemPlayerResultWidget Create(GameObject parent, RaceRegister register, int index, int countTotal, int heroIndex)
    {
        GameObject item = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemPlayerResult"));
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(0, -Utils.GetPositionOfList(index, countTotal, 60), 0);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemPlayerResultWidget widget = item.GetComponent<ItemPlayerResultWidget>();
        widget.Init(register, index == heroIndex);
        return widget;
    }

    public RaceRegister Player
    {
        get { return player; }
    }

    public LevelInfo LevelInfo
    {
        get { return levelInfo; }
    }

    public int Rank
    {
        get { return player.rank; }
    }

    /// <summary>
    /// Race time in seconds; frozen at the finish line.
    /// </summary>
    public float Time
    {
        get { return player.totalTime; }
    }

    /// <summary>
    /// The time as a battle upload takes it, in milliseconds.
    /// </summary>
    public int Time2Upload
    {
        get { return Mathf.RoundToInt(player.totalTime * 1000); }
    }

    /// <summary>
    /// The racer reached the finish line; a race ended by time or lives leaves it false.
    /// </summary>
    public bool IsPassSketchy
    {
        get { return player.arrived; }
    }

    /// <summary>
    /// The count a battle ranks in the modes that are not timed: cars hit, coins, lives or drift; 0
    /// in the rank and time modes.
    /// </summary>
    public int Score
    {
        get
        {
            switch (levelInfo.ModeId)
            {
                case RaceConst.MODE_IMPACT:
                    return player.destoryCars;
                case RaceConst.MODE_COIN:
                    return player.coins;
                case RaceConst.MODE_SURVIVAL:
                    return player.lifeCount;
                case RaceConst.MODE_DRIFT:
                    return Mathf.RoundToInt(player.driftDistance);
                default:
                    return 0;
            }
        }
    }

    /// <summary>
    /// The result as the upload shows it in digits: the time in the time mode, else the score.
    /// </summary>
    public string ResultShow
    {
        get
        {
            if (RaceConst.MODE_TIMEATTACK == levelInfo.ModeId)
            {
                return Utils.ConvertTime2String(Time);
            }
            return Score.ToString();
        }
    }

    public string FormatCountN2OUse
    {
        get { return Utils.FormatDoubleDigit(player.countN2OUse); }
    }

    public string FormatCountDashUse
    {
        get { return Utils.FormatDoubleDigit(player.countDashUse); }
    }

    public string FormatCountMagnetUse
    {
        get { return Utils.FormatDoubleDigit(player.countMagnetUse); }
    }
}
