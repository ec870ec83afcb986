/// <summary>
/// The game's texts by id, from StringData in the game's language.
/// </summary>
public class i18n
{
    /// <summary>
    /// The game is shown in Chinese.
    /// </summary>
    private static readonly int language = StringData.LANGUAGE_Chinese;

    public static string GetString(int id)
    {
        return StringData.data[language, id];
    }
}
