/*
 * Builds one award table per race entry. Init colours and sets the title from the race's award
 * data, then creates one row widget per award, passing the race's matchType as the mode.
 */
using UnityEngine;

public class ItemBattleRuleDetailTableWidget : AbstractWidget
{
    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    public UILabel labelTitle;

    private void Awake()
    {

    }


    public void Init(EntityRaceInfo raceInfo)
    {
        // 添加标题
        labelTitle.color = raceInfo.AwardColor;
        labelTitle.text = raceInfo.AwardName;

        // 添加记录
        for (int i = 0; i < BattleAwardInfoModel.GetAwardCount(); i++)
        {
            ItemBattleRuleDetailTableColWidget.Create(gameObject, raceInfo.matchType, i, BattleAwardInfoModel.GetAwardCount());
        }
    }

    public static void Create(GameObject parent, EntityRaceInfo raceInfo, int index)
    {
        GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemBattleRuleDetailTable"));
        item.transform.parent = parent.transform;
        // Each table takes 40 units for its header plus 40 per award, below a 72-unit offset. With
        // 3 awards, table 1 sits at y = -72 - 160 = -232.
        item.transform.localPosition = new Vector3(0, -72 - (40 + 40 * BattleAwardInfoModel.GetAwardCount()) * index, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemBattleRuleDetailTableWidget widget = item.GetComponent<ItemBattleRuleDetailTableWidget>();
        widget.Init(raceInfo);
    }
}
