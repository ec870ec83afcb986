/// <summary>
/// The race modes, their names, icons and tips, and the props a car can get on the road.
/// </summary>
public class RaceConst
{
    /// <summary>
    /// The modes, numbered as LevelInfo.ModeId: rank, time, impact, coin, survivor, drift.
    /// </summary>
    public const int MODE_CIRCUIT = 0;
    public const int MODE_TIMEATTACK = 1;
    public const int MODE_IMPACT = 2;
    public const int MODE_COIN = 3;
    public const int MODE_SURVIVAL = 4;
    public const int MODE_DRIFT = 5;

    /// <summary>
    /// The props: nitro, dash (POWER), magnet and ghost (CROSS). Each value indexes spriteProps;
    /// NONE (-1) is an empty slot.
    /// </summary>
    public enum RandomProperty
    {
        NONE = -1,
        NITRO,
        POWER,
        MANGENT,
        CROSS
    }

    public static readonly string[] spriteProps = new string[] { "item_n2o", "item_dash", "item_magnet", "item_cross" };

    /// <summary>
    /// The mode icons, indexed by mode.
    /// </summary>
    public static readonly string[] raceLevelIcons = new string[] { "ico_mode_rank", "ico_mode_time", "ico_mode_impact", "ico_mode_coin", "ico_mode_survivor", "ico_mode_drift" };

    public static string GetRaceModeName(int mode)
    {
        return i18n.GetString(StringData.STR_GAME_MODE_RANK + mode);
    }

    public static string GetRaceModeIcon(int mode)
    {
        return raceLevelIcons[mode];
    }

    /// <summary>
    /// The caption of the mode's counter on the HUD.
    /// </summary>
    public static string GetRaceModeTip(int mode)
    {
        return i18n.GetString(StringData.STR_GAME_MODE_RANK_HINT + mode);
    }

    /// <summary>
    /// The race is the newcomers' guide level, where the props cost nothing.
    /// </summary>
    public static bool IsNewGuideLevel
    {
        get { return LevelInfoModel.GetSelected().IsGuideLevel; }
    }
}
