/*
 * Plain data holder for one option tab: its index, pixel width, optional icon (atlas, sprite name,
 * position) and label text with its position. ItemOptionTabCommonWidget reads it when building and
 * placing tab widgets.
 */
using System;
using UnityEngine;

public class ItemOptionTab
{
    private int optionTabIndex;
    public int OptionTabIndex { get { return optionTabIndex; } set { optionTabIndex = value; } }

    private int width;
    public int Width { get { return width; } set { width = value; } }
    
    private UIAtlas iconAtlas;
    public UIAtlas IconAtlas { get { return iconAtlas; } set { iconAtlas = value; } }

    private string iconName;
    public string IconName { get { return iconName; } set { iconName = value; } }

    // 暂不支持空
    private Nullable<Vector3> iconPos;
    /// <summary>
    /// ItemOptionTabCommonWidget.Init casts this to Vector3 whenever IconAtlas is set, so a tab
    /// with an atlas must also have a position, or the cast throws InvalidOperationException.
    /// </summary>
    public Nullable<Vector3> IconPos { get { return iconPos; } set { iconPos = value; } }

    private string label;
    public string Label { get { return label; } set { label = value; } }

    private Vector3 labelPos;
    public Vector3 LabelPos { get { return labelPos; } set { labelPos = value; } }


    public ItemOptionTab(int optionTabIndex, int width, UIAtlas iconAtlas, string iconName, Nullable<Vector3> iconPos, string label, Vector3 labelPos)
    {
        this.optionTabIndex = optionTabIndex;
        this.width = width;
        this.iconAtlas = iconAtlas;
        this.iconName = iconName;
        this.iconPos = iconPos;
        this.label = label;
        this.labelPos = labelPos;
    }

}
