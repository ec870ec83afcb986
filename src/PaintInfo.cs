/// <summary>
/// One paint of a car: body colour name, glass colour name, decal map ("None" for no decal) and the
/// two body colours as RGB ints (16711680 is 0xFF0000, red). A car's first paint comes with it;
/// the others are locked until bought with their buy id.
/// </summary>
public class PaintInfo
{
    private int id;
    private int carId;
    private string colorName;
    private string glassName;
    private string mapName;
    private int colorMain;
    private int colorSub;
    private int nameId;
    private bool locked;
    private int buyId;

    /// <summary>
    /// A paint without name, lock and buy id is a basic paint that is never locked; a null buyId is
    /// stored as -1.
    /// </summary>
    public PaintInfo(int id, int carId, string colorName, string glassName, string mapName, int colorMain, int colorSub,
                     int nameId = StringData.STR_PAINT_BASEIC, bool locked = false, int? buyId = null)
    {
        this.id = id;
        this.carId = carId;
        this.colorName = colorName;
        this.glassName = glassName;
        this.mapName = mapName;
        this.colorMain = colorMain;
        this.colorSub = colorSub;
        this.nameId = nameId;
        this.locked = locked;
        this.buyId = buyId.HasValue ? buyId.Value : -1;
    }

    /// <summary>
    /// Read from the saved settings on every call, so GameSettings.UnlockPaint shows at once; a
    /// paint that is not locked by the table never is.
    /// </summary>
    public bool Locked
    {
        get { return locked && GameSettings.GetPaintLocked(this); }
    }

    public int Id
    {
        get { return id; }
        set { id = value; }
    }

    public int CarId
    {
        get { return carId; }
        set { carId = value; }
    }

    public string ColorName
    {
        get { return colorName; }
        set { colorName = value; }
    }

    public int NameId
    {
        get { return nameId; }
        set { nameId = value; }
    }

    public int BuyId
    {
        get { return buyId; }
        set { buyId = value; }
    }
}
