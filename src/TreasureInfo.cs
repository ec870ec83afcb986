/*
 * Record for one treasure outcome: group name, purchase id, item type, count and ratio, each with
 * get/set access.
 */
using System;

public class TreasureInfo
{
    private string group;
    private int    buyId;
    private string type;
    private int    count;
    private int    ratio;

    public TreasureInfo(string group, int? buyId, string type, int count, int ratio)
    {
        this.group = group;
        // A null buyId is stored as -1, so BuyId reads -1 for entries passed without one.
        this.buyId = buyId.HasValue ? (int)buyId : -1;
        this.type  = type;
        this.count = count;
        this.ratio = ratio;
    }

    public string Group
    {
        get { return group; }
        set { group = value; }
    }

    public int BuyId
    {
        get { return buyId; }
        set { buyId = value; }
    }

    public string Type
    {
        get { return type; }
        set { type = value; }
    }

    public int Count
    {
        get { return count; }
        set { count = value; }
    }

    public int Ratio
    {
        get { return ratio; }
        set { ratio = value; }
    }
}
