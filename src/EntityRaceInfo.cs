using UnityEngine;

/// <summary>
/// One race of a battle, as the server sends it (only its match type, a mode id); the texts and
/// images come from the mode.
/// </summary>
public class EntityRaceInfo
{
    public int matchType;

    /// <summary>
    /// Title of the race's award table: text 772 with the mode's short name.
    /// </summary>
    public string AwardName
    {
        get { return string.Format(i18n.GetString(772), i18n.GetString(ModeInfoModel.GetModeInfo(matchType).NameSubId)); }
    }

    public Color AwardColor
    {
        get { return ModeInfoModel.GetModeInfo(matchType).Color; }
    }

    public string ModeImg
    {
        get { return ModeInfoModel.GetModeInfo(matchType).Img; }
    }
}
