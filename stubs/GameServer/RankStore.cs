// Stand-in for the game's server: the uploaded results (one JSON file in the data folder) and the ranks computed from them.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GameServer
{
    public class RankStore
    {
        /// <summary>Races of this match type rank by time, lowest first; all others by score, highest first.</summary>
        public const int MATCH_TYPE_TIME = 1;

        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };

        private readonly string file;
        private readonly List<ResultRecord> records;

        public RankStore(string dataDir)
        {
            Directory.CreateDirectory(dataDir);
            file = Path.Combine(dataDir, "results.json");
            records = File.Exists(file)
                ? JsonSerializer.Deserialize<List<ResultRecord>>(File.ReadAllText(file), options)
                : new List<ResultRecord>();
        }

        /// <summary>The results of one race of one battle, best first (1-based rank = index + 1).</summary>
        public List<ResultRecord> Ranked(int battle, int matchType)
        {
            IEnumerable<ResultRecord> race = records.Where(r => r.battle == battle && r.matchType == matchType);
            IOrderedEnumerable<ResultRecord> ordered = matchType == MATCH_TYPE_TIME
                ? race.OrderBy(r => r.time)
                : race.OrderByDescending(r => r.score);
            return ordered.ThenBy(r => r.seq).ToList();
        }

        /// <summary>1-based rank of the player in that race, or null without a result.</summary>
        public int? RankOf(int battle, int matchType, string player)
        {
            int index = Ranked(battle, matchType).FindIndex(r => r.player == player);
            return index < 0 ? (int?)null : index + 1;
        }

        /// <summary>Stores an upload: a player's first result, or one better than the player's stored result, which it replaces.</summary>
        public void Add(ResultRecord upload)
        {
            ResultRecord old = records.FirstOrDefault(r => r.battle == upload.battle && r.matchType == upload.matchType && r.player == upload.player);
            if (old != null)
            {
                bool better = upload.matchType == MATCH_TYPE_TIME ? upload.time < old.time : upload.score > old.score;
                if (!better) return;
                records.Remove(old);
            }
            upload.seq = records.Count == 0 ? 1 : records.Max(r => r.seq) + 1;
            records.Add(upload);
            string tmp = file + ".tmp";
            File.WriteAllText(tmp, JsonSerializer.Serialize(records, options));
            File.Move(tmp, file, true);
        }
    }
}
