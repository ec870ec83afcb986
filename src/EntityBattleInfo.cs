using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// The current battle, as the server sends it: id (0 when none runs), name, start and end in the
/// server's "yyyy-MM-dd HH:mm:ss" local time, and its races.
/// </summary>
public class EntityBattleInfo
{
    private const string TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

    public int id;
    public string name;
    public string startTime;
    public string endTime;
    public List<EntityRaceInfo> raceList;

    /// <summary>
    /// Announced but not started yet.
    /// </summary>
    public bool IsReady
    {
        get { return DateTime.Now < ParseTime(startTime); }
    }

    /// <summary>
    /// Ended; its rewards can be claimed.
    /// </summary>
    public bool IsOver
    {
        get { return DateTime.Now >= ParseTime(endTime); }
    }

    /// <summary>
    /// Whole days and the remaining hours until the end, {0, 0} once it is over. Example: 2 days
    /// and 5.5 hours left gives {2, 5}.
    /// </summary>
    public int[] LeftTime()
    {
        TimeSpan left = ParseTime(endTime) - DateTime.Now;
        if (left < TimeSpan.Zero)
        {
            left = TimeSpan.Zero;
        }

        return new int[] { left.Days, left.Hours };
    }

    private static DateTime ParseTime(string time)
    {
        return DateTime.ParseExact(time, TIME_FORMAT, CultureInfo.InvariantCulture);
    }
}
