// Stand-in for the race engine's prop boxes: one every 600 m of the lap; driving over one gives a random prop
// chosen by the level's PropItemInfoData row.
using UnityEngine;

public class PropPointManager
{
    /// <summary>Metres between boxes; the first is half of it after the start.</summary>
    public const float SPACING = 600f;

    private readonly bool hasProps;
    private bool visible = true;

    /// <summary>A level whose row gives nothing (PROP_NONE) has no boxes.</summary>
    public PropPointManager(RaceConfig config)
    {
        PropItemInfo info = PropItemInfoData.datas[config.propId];
        hasProps = info.RatioN2O + info.RatioDash + info.RatioMagnet + info.RatioCross > 0f;
    }

    public void Show(bool show)
    {
        visible = show;
    }

    /// <summary>Whether a car driving from one distance to the other went over a shown box.</summary>
    public bool Pass(float from, float to)
    {
        if (!visible || !hasProps)
        {
            return false;
        }
        return Mathf.FloorToInt((to - SPACING / 2f) / SPACING) > Mathf.FloorToInt((from - SPACING / 2f) / SPACING);
    }

    /// <summary>
    /// A prop by the level's weights: nitro, dash (POWER), magnet, ghost (CROSS); NONE for a row
    /// that gives nothing.
    /// </summary>
    public static RaceConst.RandomProperty QueryRandomProperty()
    {
        PropItemInfo info = PropItemInfoData.datas[RaceManager.levelConfig.propId];
        float r = Random.value;
        if (r < info.RatioN2O)
        {
            return RaceConst.RandomProperty.NITRO;
        }
        r -= info.RatioN2O;
        if (r < info.RatioDash)
        {
            return RaceConst.RandomProperty.POWER;
        }
        r -= info.RatioDash;
        if (r < info.RatioMagnet)
        {
            return RaceConst.RandomProperty.MANGENT;
        }
        r -= info.RatioMagnet;
        if (r < info.RatioCross)
        {
            return RaceConst.RandomProperty.CROSS;
        }
        return RaceConst.RandomProperty.NONE;
    }
}
