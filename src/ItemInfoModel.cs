/*
 * Turns an item type and count into a display ItemInfo. Currency and boost types take localized
 * names from a cached map, a car type looks up the car name, and anything else yields an empty
 * ItemInfo.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ItemInfoModel : System.Object
{
    /// <summary>
    /// Built on the first GetItemInfo call and reused afterwards, so the names are fetched from
    /// i18n only once.
    /// </summary>
    private static Dictionary<string, string> itemMap;

    public ItemInfoModel()
    {}

    public static ItemInfo GetItemInfo(string type, int count)
    {
        if(null == itemMap)
        {
            itemMap = new Dictionary<string, string>();
            itemMap.Add(GameData.ItemTypeEnum.coin.ToString(), i18n.GetString(5));
            itemMap.Add(GameData.ItemTypeEnum.diamond.ToString(), i18n.GetString(6));
            itemMap.Add(GameData.ItemTypeEnum.gas.ToString(), i18n.GetString(7));
            itemMap.Add(GameData.ItemTypeEnum.n2o.ToString(), i18n.GetString(8));
            itemMap.Add(GameData.ItemTypeEnum.dash.ToString(), i18n.GetString(9));
            itemMap.Add(GameData.ItemTypeEnum.magnet.ToString(), i18n.GetString(10));
        }

        string nameItem;
        itemMap.TryGetValue(type, out nameItem);
        if(!string.IsNullOrEmpty(nameItem))
        {
            return new ItemInfo(nameItem, count);
        }

        // For cars, count is read as an item id rather than a quantity. The name comes from the
        // first matching car and the count is fixed at 1.
        if(type.Equals(GameData.ItemTypeEnum.car.ToString()))
        {
            List<CarInfo> carInfoList = CarInfoModel.GetCarInfoListByItemId(count);
            CarInfo car = carInfoList.Count > 0 ? carInfoList[0] : null;
            if(null != car)
            {
                return new ItemInfo(i18n.GetString(car.NameId), 1);
            }
        }

	    // Unknown types, or a car id with no match, give an ItemInfo whose Name and Count are both
	    // null.
	    return new ItemInfo();
    }

}
