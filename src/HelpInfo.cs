/*
 * Plain record linking a help entry id to two integer text ids, one for its question and one for
 * its answer; it has no behavior beyond its properties.
 */
using UnitySelfLibrary;
using fastJSON;

public class HelpInfo
{
    private int id;
    private int txtQuestionId;
    private int txtAnswerId;

    public HelpInfo()
    {

    }

    public HelpInfo(int id, int txtQuestionId, int txtAnswerId)
    {
        Id = id;
        TxtQuestionId = txtQuestionId;
        TxtAnswerId = txtAnswerId;
    }

    public int Id
    {
        get { return id; }
        set { id = value; }
    }
    public int TxtQuestionId
    {
        get { return txtQuestionId; }
        set { txtQuestionId = value; }
    }
    public int TxtAnswerId
    {
        get { return txtAnswerId; }
        set { txtAnswerId = value; }
    }
}
