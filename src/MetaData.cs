/// <summary>
/// The player's saved data, loaded before a menu that can start the game reads it.
/// </summary>
public class MetaData
{
    public static void LoadDatas()
    {
        GameSettings.LoadData();
    }
}
