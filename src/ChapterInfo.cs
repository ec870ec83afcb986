/*
 * Holds a chapter's index, id, optional purchase id and lock flag.
 */
using fastJSON;
using UnitySelfLibrary;

public class ChapterInfo
{
    public ChapterInfo(int idIndex, int id, int? buyId = null)
    {
        IdIndex = idIndex;
        Id = id;
        // A missing buy id is stored as -1.
        BuyId = buyId == null ? -1 : (int)buyId;
        // Runs last so GameSettings.GetChapterLocked sees the index, id and buy id already set;
        // after this only the setter changes the flag.
        locked = GameSettings.GetChapterLocked(this);
    }

    private bool locked;
    public bool Locked
    {
        get { return locked; }
        set { locked = value; }
    }

    private int idIndex;
    public int IdIndex
    {
        get { return idIndex; }
        set { idIndex = value; }
    }
    private int id;
    public int Id
    {
        get { return id; }
        set { id = value; }
    }
    private int buyId;
    public int BuyId
    {
        get { return buyId; }
        set { buyId = value; }
    }
}
