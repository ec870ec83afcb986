/*
 * Root of the battle rules panel. Create instantiates its prefab under a parent, and Init adapts
 * the view, then builds the detail content inside itemGird and returns this widget.
 */
using UnityEngine;

public class ItemBattleRuleWidget : AbstractWidget
{
    // Use this for initialization
    public override void Start()
    {
    }

    public GameObject itemGird;

    private void Awake()
    {

    }

    public ItemBattleRuleWidget Init(GameObject parent)
    {
        this.AdaptView();

        // The detail widget is parented to the grid object, not to this root.
        ItemBattleRuleDetailWidget.Create(itemGird);

        return this;
    }

    public static ItemBattleRuleWidget Create(GameObject parent)
    {
        GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemBattleRule"));
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(0f, 0f, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        return item.GetComponent<ItemBattleRuleWidget>().Init(parent);
    }


}
