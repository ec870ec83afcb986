/// <summary>
/// Returns the first TreasureInfoData group whose first entry's Group equals the given name, or an
/// empty array when none matches; a null name throws on Equals.
/// </summary>
public class TreasureInfoModel
{
    public static TreasureInfo[] GetTreasureArray(string group)
    {
        for (int i = 0; i < TreasureInfoData.datas.Length; ++i)
        {
            if (group.Equals(TreasureInfoData.datas[i][0].Group))
            {
                return TreasureInfoData.datas[i];
            }
        }

        return new TreasureInfo[0];
    }
}
