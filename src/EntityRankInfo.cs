/// <summary>
/// One entry of a battle race's leaderboard, as the server sends it.
/// </summary>
public class EntityRankInfo
{
    /// <summary>
    /// 1-based rank.
    /// </summary>
    public int? pos;
    public string name;
    /// <summary>
    /// HeadInfoData id of the player's head.
    /// </summary>
    public int icon;
    /// <summary>
    /// Alias of the car raced, such as "WRANGLER".
    /// </summary>
    public string carId;
    public int? score;
    /// <summary>
    /// Race time in milliseconds.
    /// </summary>
    public int? time;
}
