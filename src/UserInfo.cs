/// <summary>
/// One random racer name of UserInfoData: the i18n string id of the name.
/// </summary>
public class UserInfo
{
    private int id;

    public UserInfo(int id)
    {
        this.id = id;
    }

    public int Id
    {
        get { return id; }
        set { id = value; }
    }
}
