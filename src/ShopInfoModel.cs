/*
 * Looks up shop entries in the static ShopInfoData table, where each row holds the entries of one
 * shop type and the row's type is read from its first entry. GetShopInfoArray finds a row per type
 * and caches it. The other methods build on that row: finding an entry's position, choosing an
 * entry large enough to cover a shortfall, and computing a discount against the row's first entry.
 * GetShopInfo by id scans every row without using the cache.
 */
using UnityEngine;

public class ShopInfoModel
{
    /// <summary>
    /// Maps a type name to its row; an unknown type is stored as an empty array, so it is searched
    /// only once.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, ShopInfo[]> shopInfoDictionary = new System.Collections.Generic.Dictionary<string, ShopInfo[]>();

    public static ShopInfo[] GetShopInfoArray(string type)
    {
        // ContainsKey throws on a null type. Each data row must be non-empty, since its first
        // entry supplies the type.
        if (!shopInfoDictionary.ContainsKey(type))
        {
            ShopInfo[] shopInfoArray = new ShopInfo[0];

            for (int i = 0; i < ShopInfoData.datas.Length; i++)
            {
                if (type.Equals(ShopInfoData.datas[i][0].Type))
                {
                    shopInfoArray = ShopInfoData.datas[i];
                    break;
                }
            }

            shopInfoDictionary.Add(type, shopInfoArray);
        }

        return shopInfoDictionary[type];
    }

    /// <summary>
    /// Returns the position of the entry with the same Id within its type's row, or -1 when none
    /// matches.
    /// </summary>
    public static int GetShopInfoIndex(ShopInfo shopInfo)
    {
        ShopInfo[] shopInfoArray = GetShopInfoArray(shopInfo.Type);

        for (int i = 0; i < shopInfoArray.Length; i++)
        {
            if (shopInfo.Id == shopInfoArray[i].Id)
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Returns two numbers: a ratio scaled by 10, where the fallback is 10, and the extra item
    /// count over the first (standard) entry. Coin example: Currency 6 gives a standard price of 6
    /// * 10 * 1000 = 60000; with Item 66000 the result is RoundToInt(60000 / 66000 * 10) = 9 and
    /// 66000 - 60000 = 6000.
    /// </summary>
    public static int[] GetDiscount(ShopInfo shopInfo)
    {
        ShopInfo[] shopInfoArray = GetShopInfoArray(shopInfo.Type);
        ShopInfo shopInfoStandard = shopInfoArray[0];

        BuyInfo buyInfoStandard = shopInfoStandard.BuyInfo;
        BuyInfo buyInfoSelected = shopInfo.BuyInfo;

        if (buyInfoSelected.TypeCurrency.Equals(buyInfoStandard.TypeCurrency) && buyInfoSelected.TypeItem.Equals(buyInfoStandard.TypeItem))
        {
            if (buyInfoSelected.TypeItem.Equals(GameData.ItemTypeEnum.car.ToString()))
            {
                return new int[] { 8, 0 };
            }

            int priceInShopInfoStandard;
            if (buyInfoSelected.TypeItem.Equals(GameData.ItemTypeEnum.coin.ToString()))
            {
                priceInShopInfoStandard = (int)buyInfoSelected.Currency * 10 * 1000;
            }
            else if (buyInfoSelected.TypeItem.Equals(GameData.ItemTypeEnum.diamond.ToString()))
            {
                priceInShopInfoStandard = (int)buyInfoSelected.Currency * 10;
            }
            else
            {
                // Other item types scale by the standard entry's rate. Standard Currency 2 for
                // Item 100 and selected Currency 10 give 10 / 2 * 100 = 500; with Item 600 the
                // ratio is RoundToInt(500 / 600 * 10) = 8.
                priceInShopInfoStandard = (int)(buyInfoSelected.Currency / buyInfoStandard.Currency * buyInfoStandard.Item);
            }

            int priceInShopInfoSelected = buyInfoSelected.Item;
            return new int[] { Mathf.RoundToInt((float)priceInShopInfoStandard / (float)priceInShopInfoSelected * 10), priceInShopInfoSelected - priceInShopInfoStandard };
        }
        else if (shopInfo.Type.Equals(ShopInfo.TypeEnum.item.ToString()) && GetShopInfoIndex(shopInfo) == 3)
        {
            // For the item type, the entry at position 3 is compared with the summed price of
            // positions 0 to 2: prices 2, 4 and 6 with a pack at 10 give RoundToInt(10 / 12 * 10)
            // = 8.
            float priceItemPack = shopInfoArray[0].BuyInfo.Currency + shopInfoArray[1].BuyInfo.Currency + shopInfoArray[2].BuyInfo.Currency;
            float priceShopInfoSelected = buyInfoSelected.Currency;

            return new int[] { Mathf.RoundToInt(priceShopInfoSelected / priceItemPack * 10), 0 };
        }

        return new int[] { 10, 0 };
    }

    /// <summary>
    /// Returns the first entry in row order whose ItemCount covers lackCurrency, so the row order
    /// decides the pick. A shortfall of zero or less returns null.
    /// </summary>
    public static ShopInfo GetSuitedShopInfo(string type, int lackCurrency)
    {
        if (lackCurrency <= 0)
        {
            return null;
        }

        ShopInfo[] shopInfoArray = GetShopInfoArray(type);

        for (int i = 0; i < shopInfoArray.Length; i++)
        {
            if (shopInfoArray[i].BuyInfo.ItemCount >= lackCurrency)
            {
                return shopInfoArray[i];
            }
        }

        // When nothing covers the shortfall, the diamond and exchange types fall back to their
        // last entry; other types return null.
        if (type.Equals(ShopInfo.TypeEnum.diamond.ToString()))
        {
            return shopInfoArray[shopInfoArray.Length - 1];
        }
        else if (type.Equals(ShopInfo.TypeEnum.exchange.ToString()))
        {
            return shopInfoArray[shopInfoArray.Length - 1];
        }

        return null;
    }

    public static ShopInfo GetShopInfo(int shopId)
    {
        for (int i = 0; i < ShopInfoData.datas.Length; i++)
        {
            for (int j = 0; j < ShopInfoData.datas[i].Length; j++)
            {
                ShopInfo shopInfo = ShopInfoData.datas[i][j];

                if (shopInfo.Id == shopId)
                {
                    return shopInfo;
                }
            }
        }
        
        return null;
    }

    /// <summary>
    /// No bounds check: an index outside the row throws.
    /// </summary>
    public static ShopInfo GetShopInfo(string type, int index)
    {
        return GetShopInfoArray(type)[index];
    }
}
