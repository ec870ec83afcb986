using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using UnityEngine;
using Xunit;

/// <summary>
/// The game's server stand-in, run in-process on 127.0.0.1 at a free port with its own data folder
/// and settings file for one test class.
/// </summary>
public class GameServerFixture : IDisposable
{
    public readonly string Url;
    private readonly string settingsFile;
    private readonly string urlBefore = Environment.GetEnvironmentVariable("GAME_SERVER_URL");

    public GameServerFixture()
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", "server-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        settingsFile = Path.Combine(dir, "settings.json");
        WriteSettings(-1, "");
        Url = GameServer.Server.Start(FreePort(), Path.Combine(dir, "data"), settingsFile);
    }

    /// <summary>A port nothing listens on now.</summary>
    public static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>
    /// Battle 1 ("Cup": a time, an impact and a drift race) runs 7 days from startDay days from today,
    /// then rests 7 days: -1 runs, -8 is over, 1 has not started.
    /// </summary>
    public void WriteSettings(int startDay, string notice)
    {
        string start = DateTime.Now.Date.AddDays(startDay).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        File.WriteAllText(settingsFile, "{ \"notice\": \"" + notice + "\", \"battle\": { \"name\": \"Cup\", \"firstStart\": \""
            + start + "\", \"days\": 7, \"restDays\": 7, \"raceList\": [ { \"matchType\": 1 }, { \"matchType\": 2 }, { \"matchType\": 5 } ] } }");
    }

    /// <summary>Another device's upload to the running battle 1.</summary>
    public void Upload(string player, string name, int matchType, int time)
    {
        string json = "{ \"battle\": 1, \"matchType\": " + matchType + ", \"player\": \"" + player + "\", \"name\": \"" + name
            + "\", \"icon\": 2, \"carId\": \"WRANGLER\", \"score\": 0, \"time\": " + time + " }";
        using (HttpClient client = new HttpClient())
        {
            client.PostAsync(Url + "/upload", new StringContent(json, Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
        }
    }

    public string Get(string path)
    {
        using (HttpClient client = new HttpClient())
        {
            return client.GetStringAsync(Url + path).Result;
        }
    }

    public void Dispose()
    {
        GameServer.Server.Stop();
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", urlBefore);
    }
}

/// <summary>
/// Base of the network tests: each class derived from it gets its own server (IClassFixture); each
/// test starts with battle 1 running and the game pointed at that server, the player filed under a
/// fresh id.
/// </summary>
public abstract class NetworkTest : GameTest
{
    /// <summary>Where NetController keeps the id the server files the player's results under.</summary>
    private const string KEY_PLAYER_ID = "net_player_id";

    protected readonly GameServerFixture server;
    protected readonly string player = "player-" + Guid.NewGuid().ToString("N");
    private readonly string deadUrl = "http://127.0.0.1:" + GameServerFixture.FreePort();

    protected NetworkTest(GameServerFixture server)
    {
        this.server = server;
        server.WriteSettings(-1, "");
        ServerUp(true);
        PlayerPrefs.SetString(KEY_PLAYER_ID, player);
    }

    public override void Dispose()
    {
        GameSettings.NoticeContent = null;
        GameSettings.BattleInfo = null;
        LevelInfoModel.AppointedLevel = null;
        SceneConstant.sceneIndex = (int)AbstractController.SceneEnum.Primary;
        base.Dispose();
    }

    protected void ServerUp(bool up)
    {
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", up ? server.Url : deadUrl);
    }

    /// <summary>The hub of a returning player (guides done, signed in today), then Online.</summary>
    protected static void StartOnline()
    {
        GameSettings.LoadData();
        GuideConstant.FinishGuideOne();
        GuideConstant.FinishGuideSimple();
        GameSettings.SignInDataTime = new TimeSpan(DateTime.Now.Ticks).TotalSeconds.ToString();
        GameSettings.NoticeContent = null;
        SceneConstant.sceneIndex = (int)AbstractController.SceneEnum.Primary;
        Engine.LoadScene("CommonScene");
        Engine.Frame();
        Host.Wait(1);
        Host.Tap("btnOnline");
        Host.Wait(1);
    }

    protected static void OpenRanks()
    {
        StartOnline();
        Host.Tap("btnRank");
        Host.Wait(1);
    }

    protected static string DialogText()
    {
        return Host.Texts("DialogCommon(Clone)/labelContent").LastOrDefault();
    }

    protected static string[] Texts(string name)
    {
        return Host.Texts(name).ToArray();
    }
}

public class NetworkStartTests : NetworkTest, IClassFixture<GameServerFixture>
{
    public NetworkStartTests(GameServerFixture server) : base(server)
    {
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void StartFetchesTheNoticeThenLoadsTheNextSceneAndWithoutServerLoadsItAnyway(bool up)
    {
        server.WriteSettings(-1, "Notice of the test server");
        ServerUp(up);
        GuideConstant.FinishGuideOne();

        Host.Start("PreloadScene");
        Host.Wait(1);

        Assert.Equal("CommonScene", Application.loadedLevelName);
        GameSettings.LoadData();
        Assert.Equal(up ? "Notice of the test server" : "", GameSettings.NoticeContent);
    }

    [Fact]
    public void OnlineFetchesTheBattleAndOpensTheBattleLevels()
    {
        StartOnline();

        Assert.Equal(1, GameSettings.BattleInfo.id);
        Assert.NotNull(Host.Find("ViewBattleLevel(Clone)"));
        Assert.Equal(new[] { "Cup" }, Texts("labelBattleName"));
        Assert.Null(Host.Find("ViewPrimary(Clone)"));
    }

    [Theory]
    [InlineData(false, -1, 747)]
    [InlineData(true, 1, 746)]
    public void OnlineWithoutServerOrBeforeTheBattleStartsAlertsAndStaysOnTheHub(bool up, int startDay, int message)
    {
        server.WriteSettings(startDay, "");
        ServerUp(up);

        StartOnline();

        Assert.Equal(i18n.GetString(message), DialogText());
        Assert.NotNull(Host.Find("ViewPrimary(Clone)"));
        Assert.Null(Host.Find("ViewBattleLevel(Clone)"));
    }
}

public class NetworkRankTests : NetworkTest, IClassFixture<GameServerFixture>
{
    public NetworkRankTests(GameServerFixture server) : base(server)
    {
    }

    [Fact]
    public void RankListShowsTheUploadedResultsInOrderWithThePlayersOwnEntry()
    {
        server.Upload(player, "Me", 1, 90000);
        server.Upload("rival", "Rival", 1, 80000);

        OpenRanks();

        string grid = "itemGrid/ItemRankDetail(Clone)/";
        Assert.Equal(new[] { "Rival", GameSettings.HeroName }, Texts(grid + "labelName"));
        Assert.Equal(new[] { "1", "2" }, Texts(grid + "labelRank"));
        Assert.Equal(new[] { Utils.ConvertTime2String(80f), Utils.ConvertTime2String(90f) }, Texts(grid + "labelResult"));
        Assert.Equal(new[] { "2" }, Texts("ItemRank(Clone)/ItemRankDetail(Clone)/labelRank"));
        Assert.Equal(new[] { Utils.ConvertTime2String(90f) }, Texts("ItemRank(Clone)/ItemRankDetail(Clone)/labelResult"));
    }

    [Fact]
    public void RankListWithoutServerOffersRetryWhichShowsTheRanksOnceTheServerIsBack()
    {
        StartOnline();
        ServerUp(false);
        Host.Tap("btnRank");
        Host.Wait(1);

        Assert.Equal(i18n.GetString(747), DialogText());
        Assert.Empty(Texts("ItemRank(Clone)/ItemRankDetail(Clone)/labelName"));

        ServerUp(true);
        Host.Tap("btnConfirm");
        Host.Wait(1);

        Assert.Null(DialogText());
        Assert.Equal(new[] { GameSettings.HeroName }, Texts("ItemRank(Clone)/ItemRankDetail(Clone)/labelName"));
    }

    [Fact]
    public void RuleTabShowsOneAwardTableForEachRaceWithARowForEachRankBand()
    {
        OpenRanks();

        Host.Tap("ItemOptionTabCommon(Clone)"); // the last tab: the rules
        Host.Wait(1);

        Assert.Equal(GameSettings.BattleInfo.raceList.Select(r => r.AwardName), Texts("ItemBattleRuleDetailTable(Clone)/labelTitle"));
        string[] bands = Enumerable.Range(0, BattleAwardInfoModel.GetAwardCount())
            .Select(i => i18n.GetString(BattleAwardInfoModel.GetAwardInfo(i).NameId)).ToArray();
        Assert.Equal(bands.Concat(bands).Concat(bands), Texts("ItemBattleRuleDetailTableCol(Clone)/labelName"));
        string firstTimeGift = Texts("ItemBattleRuleDetailTableCol(Clone)/labelContent")[0];
        Assert.All(BattleAwardInfoModel.GetAwardInfoByRank(1).GetGiftInfo(1).ItemList,
            item => Assert.Contains(ItemInfoModel.GetItemInfo(item.Type, item.Count).Name, firstTimeGift));
    }
}

public class NetworkRewardTests : NetworkTest, IClassFixture<GameServerFixture>
{
    public NetworkRewardTests(GameServerFixture server) : base(server)
    {
    }

    [Fact]
    public void RewardOfAnEndedBattleIsClaimedOnceAndAdded()
    {
        server.Upload(player, "Me", 1, 1000);
        server.WriteSettings(-8, "");
        OpenRanks();
        int diamonds = GameSettings.CountDiamond;

        Host.Tap("ItemRank(Clone)/ItemRankDetail(Clone)");
        Host.Wait(1);
        Host.Tap("btnGet");
        Host.Wait(5);

        Assert.True(GameSettings.IsBattleRewardGot(1, 1));
        GiftItemInfo prize = BattleAwardInfoModel.GetAwardInfoByRank(1).GetGiftInfo(1).ItemList.Single(i => i.Type == "diamond");
        Assert.Equal(diamonds + prize.Count, GameSettings.CountDiamond);
        Host.Tap("ItemRank(Clone)/ItemRankDetail(Clone)");
        Assert.Equal(i18n.GetString(749), DialogText());
        Assert.Null(Host.Find("ViewGift(Clone)"));
    }

    [Fact]
    public void RewardOfARunningBattleIsOnlyShownAndCannotBeClaimed()
    {
        server.Upload(player, "Me", 1, 50000);
        OpenRanks();
        int diamonds = GameSettings.CountDiamond;

        Host.Tap("ItemRank(Clone)/ItemRankDetail(Clone)");
        Host.Wait(1);
        Assert.NotNull(Host.Find("ViewGift(Clone)"));
        Host.Tap("btnGet");
        Host.Wait(5);

        Assert.False(GameSettings.IsBattleRewardGot(1, 1));
        Assert.Equal(diamonds, GameSettings.CountDiamond);
    }
}

public class NetworkUploadTests : NetworkTest, IClassFixture<GameServerFixture>
{
    public NetworkUploadTests(GameServerFixture server) : base(server)
    {
    }

    /// <summary>
    /// From the battle levels: the time race through the garage (past its item pack offer) and its
    /// tutorial pages, run until the result opens the upload popup.
    /// </summary>
    private static void RaceTheTimeRace()
    {
        Host.Tap("btnRaceArray0");
        Host.Wait(1);
        Host.Tap("btnContinue");
        Host.Wait(2);
        Host.Tap("btnClose");
        Host.Tap("btnStart");
        Host.Wait(6);
        for (int i = 0; i < 5 && Host.Find("screen") != null; i++)
        {
            Host.Tap("screen");
            Host.Wait(1);
        }
        for (int i = 0; i < 300 && Host.Find("ViewResultUpload(Clone)") == null; i++)
        {
            Host.Wait(1);
        }
    }

    /// <summary>The player's rank in the time race as the server holds it.</summary>
    private int ServerRank()
    {
        using (JsonDocument answer = JsonDocument.Parse(server.Get("/rank?battle=1&matchType=1&player=" + player)))
        {
            return answer.RootElement.GetProperty("rankSelf").GetProperty("pos").GetInt32();
        }
    }

    /// <summary>The digits the upload popup shows.</summary>
    private static string ShownResult()
    {
        return string.Concat(Host.Find("ViewResultUpload(Clone)/panScore").GetComponentsInChildren<UISprite>().Select(s => s.spriteName));
    }

    [Fact]
    public void UploadReachesTheServerAndThePlayersNewRankComesBack()
    {
        server.Upload("rival", "Rival", 1, 100000);
        StartOnline();

        RaceTheTimeRace();
        Assert.Equal(new[] { i18n.GetString(764) }, Texts("labelUpload"));
        Host.Wait(4);

        Assert.Equal(2, ServerRank());
        Assert.Equal(new[] { i18n.GetString(762) }, Texts("ViewResultUpload(Clone)/labelTitle"));
        Assert.Equal("2", ShownResult());
        Assert.Empty(Texts("labelUpload"));
    }

    [Fact]
    public void UploadWithoutServerOffersRetryWhichUploadsOnceTheServerIsBack()
    {
        StartOnline();
        ServerUp(false);

        RaceTheTimeRace();
        Host.Wait(1);
        Assert.Equal(i18n.GetString(747), DialogText());
        ServerUp(true);
        Host.Tap("btnConfirm");
        Host.Wait(4);

        Assert.Equal(ServerRank().ToString(), ShownResult());
    }
}
