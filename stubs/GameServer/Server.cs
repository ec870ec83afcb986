// Stand-in for the game's server: an HttpListener on 127.0.0.1 answering the game's notice, battle info,
// rank and result upload requests in JSON. Start/Stop let tests run it in-process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace GameServer
{
    public static class Server
    {
        /// <summary>The port the game's NetController uses unless GAME_SERVER_URL says otherwise.</summary>
        public const int DefaultPort = 18080;

        /// <summary>Battle start and end, in the server's local time.</summary>
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        private static readonly object gate = new object();
        private static HttpListener listener;
        private static Task loop;
        private static RankStore store;
        private static string settingsFile;

        public static string DataDir { get; private set; }

        /// <summary>
        /// Starts listening on http://127.0.0.1:port/ and returns that address. dataDir holds the uploaded
        /// results (default: GameServer in the temp folder); settingsPath defaults to GameServerSettings.json
        /// next to the program. The settings file is read again for every request.
        /// </summary>
        public static string Start(int port, string dataDir = null, string settingsPath = null)
        {
            if (listener != null) throw new InvalidOperationException("the game server is already running");
            DataDir = Path.GetFullPath(dataDir ?? Path.Combine(Path.GetTempPath(), "GameServer"));
            settingsFile = Path.GetFullPath(settingsPath ?? Path.Combine(AppContext.BaseDirectory, "GameServerSettings.json"));
            ServerSettings.Load(settingsFile);
            store = new RankStore(DataDir);
            string url = "http://127.0.0.1:" + port + "/";
            listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            HttpListener started = listener;
            loop = Task.Run(() => Loop(started));
            return url.TrimEnd('/');
        }

        public static void Stop()
        {
            if (listener == null) return;
            listener.Close();
            try { loop.Wait(); } catch (AggregateException) { }
            listener = null;
            loop = null;
        }

        private static async Task Loop(HttpListener listener)
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return; // closed by Stop
                }
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    try
                    {
                        Answer(context, e is JsonException ? 400 : 500, JsonValue.Create(e.Message));
                    }
                    catch (Exception)
                    {
                        // the game went away before the answer
                    }
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath.TrimEnd('/');
            lock (gate)
            {
                ServerSettings settings = ServerSettings.Load(settingsFile);
                if (request.HttpMethod == "GET" && path == "/notice")
                {
                    Answer(context, 200, JsonValue.Create(settings.notice ?? ""));
                }
                else if (request.HttpMethod == "GET" && path == "/battle")
                {
                    Answer(context, 200, BattleInfo(settings, DateTime.Now));
                }
                else if (request.HttpMethod == "GET" && path == "/rank")
                {
                    Rank(context, settings);
                }
                else if (request.HttpMethod == "POST" && path == "/upload")
                {
                    Upload(context, settings);
                }
                else
                {
                    Answer(context, 404, JsonValue.Create("no such request: " + request.HttpMethod + " " + path));
                }
            }
        }

        /// <summary>The battle current at now, in the fields the game's EntityBattleInfo reads.</summary>
        private static JsonObject BattleInfo(ServerSettings settings, DateTime now)
        {
            JsonObject info = new JsonObject();
            if (settings.battle == null)
            {
                info["id"] = 0;
                info["raceList"] = new JsonArray();
                return info;
            }
            DateTime start, end;
            info["id"] = settings.battle.Current(now, out start, out end);
            info["name"] = settings.battle.name;
            info["startTime"] = start.ToString(TimeFormat, CultureInfo.InvariantCulture);
            info["endTime"] = end.ToString(TimeFormat, CultureInfo.InvariantCulture);
            JsonArray races = new JsonArray();
            foreach (JsonObject race in settings.battle.raceList)
            {
                races.Add(race.DeepClone());
            }
            info["raceList"] = races;
            return info;
        }

        /// <summary>GET /rank?battle=ID&amp;matchType=N&amp;player=PLAYER: the player's own entry and the leading entries.</summary>
        private static void Rank(HttpListenerContext context, ServerSettings settings)
        {
            int battle, matchType;
            string player = context.Request.QueryString["player"];
            if (!int.TryParse(context.Request.QueryString["battle"], out battle)
                || !int.TryParse(context.Request.QueryString["matchType"], out matchType))
            {
                Answer(context, 400, JsonValue.Create("battle and matchType are required"));
                return;
            }
            List<ResultRecord> ranked = store.Ranked(battle, matchType);
            JsonArray list = new JsonArray();
            for (int i = 0; i < ranked.Count && i < settings.rankListSize; i++)
            {
                list.Add(Entry(ranked[i], i + 1));
            }
            int index = string.IsNullOrEmpty(player) ? -1 : ranked.FindIndex(r => r.player == player);
            JsonObject answer = new JsonObject();
            answer["rankSelf"] = index < 0 ? null : Entry(ranked[index], index + 1);
            answer["rankList"] = list;
            Answer(context, 200, answer);
        }

        private static JsonObject Entry(ResultRecord record, int pos)
        {
            JsonObject entry = new JsonObject();
            entry["pos"] = pos;
            entry["name"] = record.name;
            entry["icon"] = record.icon;
            entry["carId"] = record.carId;
            entry["score"] = record.score;
            entry["time"] = record.time;
            return entry;
        }

        /// <summary>
        /// POST /upload with a ResultRecord (without seq): stored if the battle is running and holds that race;
        /// answers the player's rank before and after.
        /// </summary>
        private static void Upload(HttpListenerContext context, ServerSettings settings)
        {
            ResultRecord upload;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                upload = JsonSerializer.Deserialize<ResultRecord>(reader.ReadToEnd(), options);
            }
            if (upload == null || string.IsNullOrEmpty(upload.player))
            {
                Answer(context, 400, JsonValue.Create("player is required"));
                return;
            }
            if (settings.battle == null)
            {
                Answer(context, 409, JsonValue.Create("no battle is running"));
                return;
            }
            DateTime now = DateTime.Now;
            DateTime start, end;
            int id = settings.battle.Current(now, out start, out end);
            if (upload.battle != id || now < start || now >= end)
            {
                Answer(context, 409, JsonValue.Create("battle " + upload.battle + " is not running"));
                return;
            }
            if (!settings.battle.raceList.Exists(r => (int?)r["matchType"] == upload.matchType))
            {
                Answer(context, 400, JsonValue.Create("battle " + id + " has no race of match type " + upload.matchType));
                return;
            }
            int? rankOld = store.RankOf(upload.battle, upload.matchType, upload.player);
            store.Add(upload);
            JsonObject answer = new JsonObject();
            answer["rankOld"] = rankOld;
            answer["rankNew"] = store.RankOf(upload.battle, upload.matchType, upload.player);
            Answer(context, 200, answer);
        }

        private static void Answer(HttpListenerContext context, int status, JsonNode body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body == null ? "null" : body.ToJsonString());
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
