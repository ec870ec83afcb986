/*
 * Returns a random tip's localized text. Integer Random.Range excludes its maximum, so the index
 * stays in range.
 */
using System;
using UnityEngine;

public class TipInfoModel 
{
    public static string GetRandomTip()
    {
        int RandKey = UnityEngine.Random.Range(0, TipInfoData.datas.Length);
        return i18n.GetString(TipInfoData.datas[RandKey].TipId);
    }
}
