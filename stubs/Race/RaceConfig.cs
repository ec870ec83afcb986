// Stand-in for the race engine's RaceConfig: the settings of one level's race, taken from the level.
using UnityEngine;

public class RaceConfig
{
    /// <summary>RaceConst.MODE_*, the same numbers as LevelInfo.ModeId.</summary>
    public int mode;
    /// <summary>The level's pass goal: a rank, a time, or a count of cars, coins, lives or drift.</summary>
    public int conditionPass;
    /// <summary>Seconds the race may last.</summary>
    public float timeLimitation;
    public int laps;
    /// <summary>Row of PropCarInfoData.</summary>
    public int trafficId;
    /// <summary>Row of PropItemInfoData.</summary>
    public int propId;
    /// <summary>LevelInfo.CoinQuantity: 0 unknown, 1 none, 2 few, 3 much.</summary>
    public int coinQuantity;
    public float ratioAI;
    /// <summary>The race scene: one per map, named by the level's MapId ("S06").</summary>
    public string sceneName;

    public static RaceConfig GetLevelConfig(LevelInfo level)
    {
        RaceConfig config = new RaceConfig();
        config.mode = level.ModeId;
        config.conditionPass = level.ConditionPass;
        config.timeLimitation = level.TimeLimit * level.RatioTime;
        config.laps = Mathf.Max(1, level.Round);
        config.trafficId = level.TrafficId;
        config.propId = level.PropId;
        config.coinQuantity = level.CoinQuantity;
        config.ratioAI = level.RatioAI;
        config.sceneName = level.MapId;
        return config;
    }
}
