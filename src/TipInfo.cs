/// <summary>
/// Holds one tip's i18n string id, which TipId reads and writes.
/// </summary>
public class TipInfo
{
    private int tipId;

    public TipInfo(int tipId)
    {
        this.tipId = tipId;
    }

    public int TipId
    {
        get { return tipId; }
        set { tipId = value; }
    }
}
