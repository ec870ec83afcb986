/// <summary>
/// One offer of the store: its page (Type), its texts and the purchase it makes. BuyInfo is looked
/// up once, at construction.
/// </summary>
public class ShopInfo
{
    #region data
    private int id;
    private string type;
    private int nameId;
    private int titleId;

    private BuyInfo buyInfo;

    /// <summary>
    /// The store's pages, in tab order.
    /// </summary>
    public enum TypeEnum
    {
        diamond,
        exchange,
        carpack,
        item
    }
    #endregion

    #region init
    /// <summary>
    /// titleId is a text with one placeholder for the count the offer gives (or none).
    /// </summary>
    public ShopInfo(int id, string type, int nameId, int titleId, int buyId)
    {
        this.id = id;
        this.type = type;
        this.nameId = nameId;
        this.titleId = titleId;
        this.buyInfo = BuyInfoModel.GetInfo(buyId);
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

    public string Type
    {
        get
        {
            return type;
        }
    }

    public int NameId
    {
        get
        {
            return nameId;
        }
    }

    public int TitleId
    {
        get
        {
            return titleId;
        }
    }

    public BuyInfo BuyInfo
    {
        get
        {
            return buyInfo;
        }
    }
    #endregion
}
