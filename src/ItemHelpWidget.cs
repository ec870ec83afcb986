/*
 * Help panel. Create instantiates the prefab and adapts the view. Start then adds one Q&A item to
 * itemGrid for each index from 0 to HelpInfoData._ID_MAX - 1, so the grid is filled only when
 * Unity runs Start, not when Create returns.
 */
using UnityEngine;


public class ItemHelpWidget : AbstractWidget
{
    // Use this for initialization
    public override void Start()
    {
        UMengConstant.CheckFirstHelpView();

        for (int i = 0; i < HelpInfoData._ID_MAX; i++)
        {
            ItemQAWidget.Create(itemGrid, i);
        }
    }

    public GameObject itemGrid;

    private void Awake()
    {

    }

    public void Init()
    {
        this.AdaptView();
    }

    public static ItemHelpWidget Create(GameObject parent)
    {
        GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemHelp"));
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(0f, 0f, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemHelpWidget widget = item.GetComponent<ItemHelpWidget>();
        widget.Init();

        return widget;
    }
}
