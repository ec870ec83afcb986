/// <summary>
/// Returns the first PlayerInfoData group whose first entry has the given LevelId, or an empty
/// array when none matches.
/// </summary>
public class PlayerInfoModel
{
    public static PlayerInfo[] GetPlayerList(int levelId)
    {
        for (int i = 0; i < PlayerInfoData.datas.Length; ++i)
        {
            if (levelId == PlayerInfoData.datas[i][0].LevelId)
            {
                return PlayerInfoData.datas[i];
            }
        }

        return new PlayerInfo[0];
    }
}
