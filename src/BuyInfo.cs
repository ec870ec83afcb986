using GameData;

/// <summary>
/// One thing the player can buy: what it gives (TypeItem, Item) and what it costs (TypeCurrency,
/// Currency). Name is the id the analytics events report.
/// </summary>
public class BuyInfo
{
    #region data
    private int id;
    private string name;
    private int descId;

    private string typeItem;
    private int item;

    private string typeCurrency;
    private float currency;
    #endregion

    #region init
    /// <summary>
    /// Item is the amount for currencies and props, the car bits for cars (as in GiftInfoData), a
    /// chapter index for chapters, a gift id for gifts and a level for upgrades. A null descId
    /// becomes -1, which buys without a confirm dialog.
    /// </summary>
    public BuyInfo(int id, string name, int? descId, string typeItem, int item, string typeCurrency, float currency)
    {
        this.id = id;
        this.name = name;
        this.descId = descId.HasValue ? descId.Value : -1;
        this.typeItem = typeItem;
        this.item = item;
        this.typeCurrency = typeCurrency;
        this.currency = currency;
    }
    #endregion

    #region set && get
    public int Id
    {
        get
        {
            return id;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
    }

    /// <summary>
    /// Text id of the confirm dialog, formatted with the item's name; -1 for none.
    /// </summary>
    public int DescId
    {
        get
        {
            return descId;
        }
    }

    public string TypeItem
    {
        get
        {
            return typeItem;
        }
    }

    public int Item
    {
        get
        {
            return item;
        }
    }

    /// <summary>
    /// How many things the purchase gives: the amount for currencies and props, the number of cars
    /// for a car pack, one for anything else.
    /// </summary>
    public int ItemCount
    {
        get
        {
            if (typeItem.Equals(ItemTypeEnum.car.ToString()))
            {
                int count = 0;
                for (int bits = item; bits > 0; bits >>= 1)
                {
                    count += bits & 1;
                }
                return count;
            }
            if (typeItem.Equals(ItemTypeEnum.coin.ToString()) || typeItem.Equals(ItemTypeEnum.diamond.ToString())
                || typeItem.Equals(ItemTypeEnum.gas.ToString()) || typeItem.Equals(ItemTypeEnum.n2o.ToString())
                || typeItem.Equals(ItemTypeEnum.dash.ToString()) || typeItem.Equals(ItemTypeEnum.magnet.ToString()))
            {
                return item;
            }
            return 1;
        }
    }

    /// <summary>
    /// A CurrencyTypeEnum name: COI, DIA or RMB (real money, paid through Payment).
    /// </summary>
    public string TypeCurrency
    {
        get
        {
            return typeCurrency;
        }
    }

    /// <summary>
    /// The price in TypeCurrency; RMB prices may have decimals (0.1).
    /// </summary>
    public float Currency
    {
        get
        {
            return currency;
        }
    }
    #endregion
}
