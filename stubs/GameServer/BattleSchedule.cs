// Stand-in for the game's server: the battle schedule of its settings file and the races every battle holds.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace GameServer
{
    /// <summary>
    /// Battles run one after another: battle n (from 1) starts at firstStart + (n - 1) * (days + restDays)
    /// and lasts days days; in the rest days after it the battle is over and its rewards can be claimed.
    /// Before firstStart battle 1 is announced but not started yet. Times are the server's local time.
    /// </summary>
    public class BattleSchedule
    {
        public string name = "";
        public DateTime firstStart;
        public double days = 7;
        public double restDays = 0;
        /// <summary>The races of every battle, passed to the game as they are written (one per match type).</summary>
        public List<JsonObject> raceList = new List<JsonObject>();

        /// <summary>The id of the battle current at now, with its start and end.</summary>
        public int Current(DateTime now, out DateTime start, out DateTime end)
        {
            TimeSpan period = TimeSpan.FromDays(days + restDays);
            int id = now < firstStart ? 1 : (int)((now - firstStart).Ticks / period.Ticks) + 1;
            start = firstStart + TimeSpan.FromTicks(period.Ticks * (id - 1));
            end = start + TimeSpan.FromDays(days);
            return id;
        }
    }
}
