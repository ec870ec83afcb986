using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controller of the battle level screen. Each race of the current battle is raced on the battle
/// level of the race's mode, through the garage; the rank view lists the ranks of every race and
/// the battle's rules.
/// </summary>
public class BattleLevelController : AbstractController
{
    private const int TAB_WIDTH = 180;
    private static Vector3 POS_TAB_ICON = new Vector3(30, 0, 0);
    private static Vector3 POS_TAB_LABEL_ICON = new Vector3(60, 0, 0);
    private static Vector3 POS_TAB_LABEL = new Vector3(TAB_WIDTH / 2, 0, 0);

    private BattleLevelView battleLevelView;
    private CommonController commonController;

    void Awake()
    {
        battleLevelView = GetComponent<BattleLevelView>();
        battleLevelView.delSelectRace = SelectRace;
        battleLevelView.delRank = ShowRank;
    }

    void Start()
    {
        PushView(this);
        battleLevelView.SetNeededController(this, commonController);
    }

    /// <summary>
    /// The race is set on the battle level of its mode, which becomes the appointed level.
    /// </summary>
    private void SelectRace(GameObject button)
    {
        EntityRaceInfo raceInfo = BattleInfoModel.BattleInfo.raceList[battleLevelView.GetRaceIndex(button)];
        LevelInfo levelInfo = GetBattleLevel(raceInfo.matchType);
        levelInfo.RaceOfBattleInfo = raceInfo;
        LevelInfoModel.AppointedLevel = levelInfo;
        UMengConstant.CheckFirstIntoBattle(BattleInfoModel.BattleInfo.id, raceInfo.matchType);

        AudioUtil.PlaySoundEffect(battleLevelView.soundContinue);
        battleLevelView.MoveOut();
        Invoke("SelectRaceInvoke", 0.1f);
    }

    protected void SelectRaceInvoke()
    {
        SceneConstant.ReplaceScene(this, (int)SceneEnum.BattleLevel, (int)SceneEnum.Car);
    }

    /// <summary>
    /// The battle levels follow one another from LEVEL_1001, one per mode a race can have.
    /// </summary>
    private LevelInfo GetBattleLevel(int matchType)
    {
        for (int id = LevelInfoData.LEVEL_1001; id <= LevelInfoData.LEVEL_1003; id++)
        {
            LevelInfo levelInfo = LevelInfoModel.GetLevelInfoById(id);
            if (levelInfo.ModeId == matchType)
            {
                return levelInfo;
            }
        }
        return null;
    }

    /// <summary>
    /// One rank tab per race, with its mode's image and name, then the rules tab.
    /// </summary>
    private void ShowRank(GameObject button)
    {
        List<ItemOptionTab> tabList = new List<ItemOptionTab>();
        foreach (EntityRaceInfo raceInfo in BattleInfoModel.BattleInfo.raceList)
        {
            tabList.Add(new ItemOptionTab(GetOptionIndex(raceInfo.matchType), TAB_WIDTH, battleLevelView.atlasMode, raceInfo.ModeImg, POS_TAB_ICON,
                i18n.GetString(ModeInfoModel.GetModeInfo(raceInfo.matchType).NameSubId), POS_TAB_LABEL_ICON));
        }
        tabList.Add(new ItemOptionTab((int)OptionCommonController.OptionEnum.RANK_RULE, TAB_WIDTH, null, null, null, i18n.GetString(745), POS_TAB_LABEL));

        OptionCommonController.Create(commonController, this, tabList, 0);
    }

    /// <summary>
    /// The rank tab of a race's mode: 1 time, 2 impact, 5 drift.
    /// </summary>
    private int GetOptionIndex(int matchType)
    {
        switch (matchType)
        {
            case RaceConst.MODE_TIMEATTACK:
                return (int)OptionCommonController.OptionEnum.RANK_TIME;
            case RaceConst.MODE_IMPACT:
                return (int)OptionCommonController.OptionEnum.RANK_IMPACT;
            default:
                return (int)OptionCommonController.OptionEnum.RANK_DRIFT;
        }
    }

    public void Init(CommonController controller)
    {
        commonController = controller;
        if (commonController)
        {
            commonController.HideCarView();
        }
    }

    public override void Back(GameObject button)
    {
        battleLevelView.MoveOut();
        Invoke("BackInvoke", 0.1f);
    }

    protected void BackInvoke()
    {
        SceneConstant.ReplaceLastScene(this);
    }

    public static void Create(CommonController commonController)
    {
        GameObject view = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewBattleLevel"));
        view.GetComponent<BattleLevelController>().Init(commonController);
    }

    public BattleLevelView BattleLevelView
    {
        get { return battleLevelView; }
    }
}
