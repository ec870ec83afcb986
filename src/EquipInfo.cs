using GameData;

/// <summary>
/// One prop the player equips before a race: its item type, texts, icon and the purchase that
/// refills it. The count owned is kept by GameSettings.
/// </summary>
public class EquipInfo
{
    private string type;
    private int nameId;
    private int descId;
    private string img;
    private int buyId;

    public EquipInfo(int id, string type, int nameId, int descId, string img, int buyId)
    {
        this.type = type;
        this.nameId = nameId;
        this.descId = descId;
        this.img = img;
        this.buyId = buyId;
    }

    /// <summary>
    /// How many the player has, read from the saved settings on every call.
    /// </summary>
    public int Count
    {
        get
        {
            if (type.Equals(ItemTypeEnum.n2o.ToString()))
            {
                return GameSettings.CountN2O;
            }
            else if (type.Equals(ItemTypeEnum.dash.ToString()))
            {
                return GameSettings.CountDash;
            }
            else
            {
                return GameSettings.CountMagnet;
            }
        }
    }

    public int NameId
    {
        get { return nameId; }
        set { nameId = value; }
    }

    public int DescId
    {
        get { return descId; }
        set { descId = value; }
    }

    public string Img
    {
        get { return img; }
        set { img = value; }
    }

    public int BuyId
    {
        get { return buyId; }
        set { buyId = value; }
    }
}
