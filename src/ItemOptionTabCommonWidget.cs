/*
 * One tab in a horizontal option tab bar. Create places the tab after the widths of all earlier
 * tabs and calls Init. Init sizes the collider and background to the tab width and either shows an
 * icon or removes it and centres the label. OnChange recolours the background for the toggle state
 * and, on selection only, reports the tab index to the delegate set by SetDelChange.
 */
using UnityEngine;
using System.Collections.Generic;


public class ItemOptionTabCommonWidget : AbstractWidget
{
    /// <summary>
    /// Both colours have 0.3 alpha; the active one is white, the normal one a tinted blue.
    /// </summary>
    private static Color COLOR_NORMAL = new Color(0f, 0.2f, 0.6f, 0.3f);
    private static Color COLOR_ACTIVE = new Color(1f, 1f, 1f, 0.3f);

    private int index;
    private UIToggle toggle;

    public BoxCollider boxCollider;
    public UISprite background;
    public UISprite imgIcon;
    public UILabel label;

    /// <summary>
    /// Receives this tab's index when it becomes selected; stays null until SetDelChange is called.
    /// </summary>
    private Constant.VoidIntDelegate delChange;

    void Awake()
    {
        toggle = GetComponent<UIToggle>();
    }

    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    public void SetLabel(int labelId)
    {
        label.text = i18n.GetString(labelId);
    }

    public void SetDelChange(Constant.VoidIntDelegate del)
    {
        this.delChange = del;
    }

    /// <summary>
    /// 选中
    /// </summary>
    public void Selected()
    {
        toggle.value = true;
    }

    /// <summary>
    /// 切换后的响应
    /// </summary>
    public void OnChange()
    {
        // The delegate is called only on the switch to selected, never on deselection.
        if (toggle.value)
        {
            background.color = COLOR_ACTIVE;
            if (null != delChange)
            {
                delChange(index);
            }
        }
        else
        {
            background.color = COLOR_NORMAL;
        }
    }

    public ItemOptionTabCommonWidget Init(ItemOptionTab itemTab, int index)
    {
        this.index = index;
        int width = itemTab.Width;
        UIAtlas iconAtlas = itemTab.IconAtlas;

        // width / 2 is integer division, so a width of 151 puts the collider centre at x = 75. The
        // collider is 45 units narrower than the tab and 60 tall.
        boxCollider.center = new Vector3(width / 2, 0, 0);
        boxCollider.size = new Vector3(width - 45, 60, 0);
        background.width = width;
        if (null != iconAtlas)
        {
            imgIcon.atlas = iconAtlas;
            imgIcon.spriteName = itemTab.IconName;
            // Throws if IconPos has no value; see ItemOptionTab.
            imgIcon.transform.localPosition = (Vector3)itemTab.IconPos;
            imgIcon.gameObject.SetActive(true);

            label.pivot = UIWidget.Pivot.Left;
        }
        else
        {
            // Without an icon, the icon object is destroyed and the label is centred instead of
            // left-aligned.
            Destroy(imgIcon.gameObject);

            label.pivot = UIWidget.Pivot.Center;
        }
        label.text = itemTab.Label;
        label.transform.localPosition = itemTab.LabelPos;

        return this;
    }

    public static ItemOptionTabCommonWidget Create(GameObject parent, List<ItemOptionTab> tabList, int index)
    {
        GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemOptionTabCommon"));
        item.transform.parent = parent.transform;
        int allWidth = 0;
        if (index > 0)
        {
            for (int i = 0; i < index; i++)
            {
                // Neighbouring tabs overlap by 10 units. With widths 200 and 180, the tab at index
                // 2 starts at -360 + 190 + 170 = 0.
                allWidth += (tabList[i].Width - 10);
            }
        }
        item.transform.localPosition = new Vector3(-360 + allWidth, 0f, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        return item.GetComponent<ItemOptionTabCommonWidget>().Init(tabList[index], index);
    }
}
