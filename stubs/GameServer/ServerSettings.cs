// Stand-in for the game's server: its settings file (notice text, rank list length, battle schedule and races).
using System.IO;
using System.Text.Json;

namespace GameServer
{
    public class ServerSettings
    {
        /// <summary>Notice shown once at the game's start; empty for none.</summary>
        public string notice = "";
        /// <summary>How many leading entries a rank answer lists.</summary>
        public int rankListSize = 20;
        /// <summary>The repeating battle; null when the server runs no battle.</summary>
        public BattleSchedule battle;

        public static ServerSettings Load(string path)
        {
            JsonSerializerOptions options = new JsonSerializerOptions
            {
                IncludeFields = true,
                ReadCommentHandling = JsonCommentHandling.Skip,
                AllowTrailingCommas = true
            };
            return JsonSerializer.Deserialize<ServerSettings>(File.ReadAllText(path), options);
        }
    }
}
