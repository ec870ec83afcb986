/*
 * Plain name and count pair for an item. Count is nullable, so the empty constructor leaves both
 * Name and Count null.
 */
using System;
using UnityEngine;

public class ItemInfo : System.Object
{

	public ItemInfo()
	{}

    public ItemInfo(string name, int count)
    {
        this.name = name;
        this.count = count;
    }

    private string name;
    /// <summary>
    /// 卡片名称
    /// </summary>
    public string Name
    {
        get
        {
            return this.name;
        }

        set
        {
            this.name = value;
        }
    }

    private int? count;
    /// <summary>
    /// 数量
    /// </summary>
    public int? Count
    {
        get
        {
            return this.count;
        }

        set
        {
            this.count = value;
        }
    }
}
