/*
 * Static table of the eighteen tasks. Each MISSION constant equals its entry's position in datas,
 * which TaskInfoModel.GetTaskInfoById relies on. _ID_MAX is the entry count that TaskView uses to
 * build one row per task. Each TaskInfo constructor reads its saved flags from GameSettings, so
 * those reads happen when datas is initialized, before its first use.
 */
using UnityEngine;

public class TaskInfoData
{
    /// <summary>
    /// Values are zero-based positions in datas; inserting or reordering entries means renumbering
    /// these.
    /// </summary>
    public const int MISSION_1 = 0;
    public const int MISSION_2 = 1;
    public const int MISSION_3 = 2;
    public const int MISSION_4 = 3;
    public const int MISSION_5 = 4;
    public const int MISSION_6 = 5;
    public const int MISSION_7 = 6;
    public const int MISSION_8 = 7;
    public const int MISSION_9 = 8;
    public const int MISSION_10 = 9;
    public const int MISSION_11 = 10;
    public const int MISSION_12 = 11;
    public const int MISSION_13 = 12;
    public const int MISSION_14 = 13;
    public const int MISSION_15 = 14;
    public const int MISSION_16 = 15;
    public const int MISSION_17 = 16;
    public const int MISSION_18 = 17;

    /// <summary>
    /// Must equal the length of datas: TaskView creates rows for ids 0 to _ID_MAX - 1.
    /// </summary>
    public const int _ID_MAX = 18;

    /// <summary>
    /// The entries form these groups: a guide task first and a car upgrade task last, both with
    /// null counts that become -1; six inning tasks; nine level_pass tasks whose counts are level
    /// ids LEVEL_1 to LEVEL_9 and which share title and description ids; and an overall medal task.
    /// With the more condition, CompleteTask matches the first entry whose target is at or below
    /// the reported count, so reporting 1600 for n2o_distance in inning scope completes the 1500
    /// entry.
    /// </summary>
    public static readonly TaskInfo[] datas = 
    {
        new TaskInfo (MISSION_1, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 689, 699, TaskInfo.TypeEnum.guide_base.ToString(), null, GameData.ItemTypeEnum.coin.ToString(), 500),

        new TaskInfo (MISSION_2, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 690, 700, TaskInfo.TypeEnum.medal_amount.ToString(), 3, GameData.ItemTypeEnum.diamond.ToString(), 1),
        new TaskInfo (MISSION_3, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), 691, 701, TaskInfo.TypeEnum.n2o_distance.ToString(), 1500, GameData.ItemTypeEnum.coin.ToString(), 1000),
        new TaskInfo (MISSION_4, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), 692, 702, TaskInfo.TypeEnum.impact_amount.ToString(), 25, GameData.ItemTypeEnum.coin.ToString(), 1000),
        new TaskInfo (MISSION_5, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), 693, 703, TaskInfo.TypeEnum.coin_amount.ToString(), 500, GameData.ItemTypeEnum.coin.ToString(), 1000),
        new TaskInfo (MISSION_6, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), 694, 704, TaskInfo.TypeEnum.life_save.ToString(), 3, GameData.ItemTypeEnum.coin.ToString(), 1000),
        new TaskInfo (MISSION_7, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), 695, 705, TaskInfo.TypeEnum.drift_distance.ToString(), 3500, GameData.ItemTypeEnum.coin.ToString(), 1000),

        new TaskInfo (MISSION_8, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 696, 706, TaskInfo.TypeEnum.level_pass.ToString(), LevelInfoData.LEVEL_1, GameData.ItemTypeEnum.coin.ToString(), 500),
        new TaskInfo (MISSION_9, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 696, 706, TaskInfo.TypeEnum.level_pass.ToString(), LevelInfoData.LEVEL_2, GameData.ItemTypeEnum.coin.ToString(), 500),
        new TaskInfo (MISSION_10, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 696, 706, TaskInfo.TypeEnum.level_pass.ToString(), LevelInfoData.LEVEL_3, GameData.ItemTypeEnum.coin.ToString(), 500),
        new TaskInfo (MISSION_11, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 696, 706, TaskInfo.TypeEnum.level_pass.ToString(), LevelInfoData.LEVEL_4, GameData.ItemTypeEnum.coin.ToString(), 500),
        new TaskInfo (MISSION_12, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 696, 706, TaskInfo.TypeEnum.level_pass.ToString(), LevelInfoData.LEVEL_5, GameData.ItemTypeEnum.coin.ToString(), 500),
        new TaskInfo (MISSION_13, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 696, 706, TaskInfo.TypeEnum.level_pass.ToString(), LevelInfoData.LEVEL_6, GameData.ItemTypeEnum.coin.ToString(), 500),
        new TaskInfo (MISSION_14, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 696, 706, TaskInfo.TypeEnum.level_pass.ToString(), LevelInfoData.LEVEL_7, GameData.ItemTypeEnum.coin.ToString(), 500),
        new TaskInfo (MISSION_15, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 696, 706, TaskInfo.TypeEnum.level_pass.ToString(), LevelInfoData.LEVEL_8, GameData.ItemTypeEnum.coin.ToString(), 500),
        new TaskInfo (MISSION_16, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 696, 706, TaskInfo.TypeEnum.level_pass.ToString(), LevelInfoData.LEVEL_9, GameData.ItemTypeEnum.coin.ToString(), 500),

        new TaskInfo (MISSION_17, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.more.ToString(), 697, 707, TaskInfo.TypeEnum.medal_amount.ToString(), 24, GameData.ItemTypeEnum.diamond.ToString(), 4),
        new TaskInfo (MISSION_18, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), 698, 708, TaskInfo.TypeEnum.car_upgrade.ToString(), null, GameData.ItemTypeEnum.diamond.ToString(), 20)
    };
}
