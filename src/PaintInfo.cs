/// <summary>
/// One paint of a car: its colour name, text and lock. The table also gives the glass colour, the
/// decal map and the two body colours as RGB ints, which only drawing the car would use. A car's
/// first paint comes with it; the others are locked until bought with their buy id.
/// </summary>
public class PaintInfo
{
    private int id;
    private int carId;
    private string colorName;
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
