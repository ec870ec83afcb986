using UnityEngine;

/// <summary>
/// The award table of a level's detail: one row per medal, gold first, with the goal to reach,
/// the coins it pays and the medals it counts for.
/// </summary>
public class ItemAwardWidget : AbstractWidget
{
    private static readonly string[] IMG_MEDAL_ARRAY = new string[] { "medal_gold", "medal_silver", "medal_copper" };

    /// <summary>
    /// Gold counts for 3 medals, silver for 2 and copper for 1.
    /// </summary>
    private const int MEDAL_COUNT_MAX = 3;

    public UISprite[] imgMedalArray;
    public UILabel[] labelConditionArray;
    public UILabel[] labelCoinArray;
    public UILabel[] labelMedalArray;

    public void Init(LevelInfo info)
    {
        for (int i = 0; i < imgMedalArray.Length; i++)
        {
            imgMedalArray[i].spriteName = IMG_MEDAL_ARRAY[i];
            labelConditionArray[i].text = info.GetConditionShowByIndex(i);
            labelCoinArray[i].text = i18n.GetString(5) + i18n.GetString(563) + info.AwardInfo.GetAward2Result(i);
            labelMedalArray[i].text = i18n.GetString(563) + (MEDAL_COUNT_MAX - i);
        }
    }

    public static ItemAwardWidget Create(GameObject parent, LevelInfo info)
    {
        GameObject item = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemAward"));
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(0f, 0f, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemAwardWidget widget = item.GetComponent<ItemAwardWidget>();
        widget.Init(info);

        return widget;
    }
}
