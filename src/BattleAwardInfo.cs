/*
 * Describes one battle award tier: its medal sprite, name and description string ids, label
 * colours, an inclusive rank range where a null bound is open, and the gift given for each match
 * type. The constructor turns the gift rows into a lookup that GetGiftInfo reads.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleAwardInfo {

    private string imgRank;
    private int nameId;
    private int descId;
    private Color labelRankColor;
    private Color labelGiftColor;
    private int? rangeStart;
    private int? rangeEnd;
    /// <summary>
    /// Kept as passed; changing it afterwards does not alter giftMap, which is built only once.
    /// </summary>
    private int[,] giftArray;
    private Dictionary<int, GiftInfo> giftMap;
	public BattleAwardInfo(string imgRank, int nameId, int descId, Color labelRankColor, 
                           Color labelGiftColor, int? rangeStart, int? rangeEnd, int[,] giftArray)
    {
        this.imgRank = imgRank;
        this.nameId = nameId;
        this.descId = descId;
        this.labelRankColor = labelRankColor;
        this.labelGiftColor = labelGiftColor;
        this.rangeStart = rangeStart;
        this.rangeEnd = rangeEnd;
        this.giftArray = giftArray;
        this.giftMap = new Dictionary<int, GiftInfo>();
        // Each row of giftArray is (match type, gift id), and Length counts every cell, so a
        // 3-by-2 array gives 6 / 2 = 3 rows. A repeated match type makes Add throw.
        for (int i = 0; i < (giftArray.Length / 2); i++)
        {
            this.giftMap.Add(giftArray[i, 0], GiftInfoModel.GetGiftInfoById(giftArray[i, 1]));
        }
    }

    public GiftInfo GetGiftInfo(int matchType)
    {
        // An absent match type throws KeyNotFoundException; the fallback below covers only a key
        // whose gift lookup stored null, and returns an empty GiftInfo for it.
        GiftInfo giftInfo = giftMap[matchType];
        if (giftInfo == null)
        {
            giftInfo = new GiftInfo();
        }
        return giftInfo;
    }

    public string ImgRank
    {
        get
        {
            return imgRank;
        }

        set
        {
            imgRank = value;
        }
    }

    public int NameId
    {
        get
        {
            return nameId;
        }

        set
        {
            nameId = value;
        }
    }

    public int DescId
    {
        get
        {
            return descId;
        }

        set
        {
            descId = value;
        }
    }

    public Color LabelRankColor
    {
        get
        {
            return labelRankColor;
        }

        set
        {
            labelRankColor = value;
        }
    }

    public Color LabelGiftColor
    {
        get
        {
            return labelGiftColor;
        }

        set
        {
            labelGiftColor = value;
        }
    }

    public int? RangeStart
    {
        get
        {
            return rangeStart;
        }

        set
        {
            rangeStart = value;
        }
    }

    public int? RangeEnd
    {
        get
        {
            return rangeEnd;
        }

        set
        {
            rangeEnd = value;
        }
    }
}
