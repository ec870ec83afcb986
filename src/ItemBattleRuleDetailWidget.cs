/*
 * Fills the battle rules text from localized strings in Awake. Init then stacks one award table
 * per race in GameSettings.BattleInfo.raceList, using the list position as the table index.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemBattleRuleDetailWidget : AbstractWidget
{
    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    public UILabel labelRuleDesc;

    public UILabel labelRuleContent;

    public UILabel labelAwardDesc;

    public UILabel labelAwardContent;

    private void Awake()
    {
        labelRuleDesc.text = i18n.GetString(768);
        labelRuleContent.text = i18n.GetString(769);
        labelAwardDesc.text = i18n.GetString(770);
        labelAwardContent.text = i18n.GetString(771);
    }


    public void Init(GameObject parent)
    {
        List<EntityRaceInfo> raceList = GameSettings.BattleInfo.raceList;

        // A null race list leaves the panel with only the rule and award text.
        if (null != raceList)
        {
            for (int i = 0; i < raceList.Count; i++)
            {
                ItemBattleRuleDetailTableWidget.Create(gameObject, raceList[i], i);

            }
        }
    }

    public static void Create(GameObject parent)
    {
        GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemBattleRuleDetail"));
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(0f, 0f, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemBattleRuleDetailWidget widget = item.GetComponent<ItemBattleRuleDetailWidget>();
        widget.Init(parent);
    }
}
