/*
 * Builds one row of a battle award table. Init looks up the award at the given index, shows its
 * medal sprite, name and description, and writes its gift items for the given mode into one
 * localized line. Create places row i at y = -39·(i+1) under its table and calls Init with the
 * total row count.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemBattleRuleDetailTableColWidget : AbstractWidget
{
    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    public GameObject imgLineTop;

    public GameObject imgLineBottom;

    public UISprite imgMedal;

    public UILabel labelName;

    public UILabel labelDesc;

    public UILabel labelContent;

    private void Awake()
    {

    }


    public void Init(int modeType, int index, int count)
    {
        BattleAwardInfo battleAwardInfo = BattleAwardInfoModel.GetAwardInfo(index);

        // Every row except the last loses its bottom divider, so only the final row (index ==
        // count - 1) closes the table.
        if (index < count - 1)
        {
            GameObject.Destroy(imgLineBottom);
        }

        // An award with no rank image has its medal sprite component destroyed rather than left
        // blank.
        if (!string.IsNullOrEmpty(battleAwardInfo.ImgRank))
        {
            imgMedal.spriteName = battleAwardInfo.ImgRank;
        }
        else
        {
            GameObject.Destroy(imgMedal);
        }
       
        labelName.text = i18n.GetString(battleAwardInfo.NameId);
        labelDesc.text = i18n.GetString(battleAwardInfo.DescId);

        GiftInfo giftInfo = battleAwardInfo.GetGiftInfo(modeType);
        List<GiftItemInfo> itemList = giftInfo.ItemList;
        int itemCount = itemList.Count;
        string itemText = string.Empty;

        // Each item is written as name, separator 563 and count, with separator 560 between items
        // only. Two items A×2 and B×1 give "A" + s563 + "2" + s560 + "B" + s563 + "1".
        for (int i = 0; i < itemCount; i++)
        {
            GiftItemInfo itemInfo = itemList[i];
            ItemInfo item = ItemInfoModel.GetItemInfo(itemInfo.Type, itemInfo.Count);

            itemText += item.Name + i18n.GetString(563) + item.Count;

            if (i < itemCount - 1)
            {
                itemText += i18n.GetString(560);
            }
        }

        labelContent.text = itemText;
    }

    public static void Create(GameObject parent, int modeType, int index, int count)
    {
        GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemBattleRuleDetailTableCol"));
        item.transform.parent = parent.transform;
        // Rows are 39 units apart, starting one row below the table origin: index 0 sits at y =
        // -39 and index 2 at y = -117.
        item.transform.localPosition = new Vector3(0, -39 * (index + 1), 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemBattleRuleDetailTableColWidget widget = item.GetComponent<ItemBattleRuleDetailTableColWidget>();
        widget.Init(modeType, index, count);
    } 
}
