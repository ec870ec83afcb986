/*
 * Checks the game's online features against GameServer.Server. Each test gets a server on a free
 * port with its own data folder, a settings file written by WriteSettings, and a fresh player id
 * in PlayerPrefs. ServerUp switches GAME_SERVER_URL between the running server and a second free
 * port where nothing was started, which is how tests lose and regain the server in the middle of a
 * flow. Upload posts results the way another device would. StartOnline and OpenRanks walk from the
 * hub to the online views, and RaceTheTimeRace plays the first battle race until the upload popup
 * opens. Dispose stops the server before the base cleanup.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using UnityEngine;
using Xunit;

/// <summary>
/// Start, online, ranks, battle rules and rewards, and the result upload against the game's server
/// stand-in, which each test runs in-process on 127.0.0.1 at a free port with its own data folder
/// and settings file; battle 1 runs and the game is pointed at the server, the player filed under
/// a fresh id.
/// </summary>
public class NetworkTests : GameTest
{
    /// <summary>Where NetController keeps the id the server files the player's results under.</summary>
    private const string KEY_PLAYER_ID = "net_player_id";

    private readonly string settingsFile;
    private readonly string serverUrl;
    /// <summary>
    /// This port was free when chosen and nothing is started on it, so requests sent there fail.
    /// </summary>
    private readonly string deadUrl = "http://127.0.0.1:" + FreePort();
    /// <summary>
    /// A random id keeps each test's results filed apart on the server.
    /// </summary>
    private readonly string player = "player-" + Guid.NewGuid().ToString("N");

    public NetworkTests()
    {
        // A folder unique to this test instance holds the settings file and the server data.
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", "server-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        settingsFile = Path.Combine(dir, "settings.json");
        // Each test starts with a running battle (-1) and an empty notice. Tests rewrite the file
        // later to change either.
        WriteSettings(-1, "");
        serverUrl = GameServer.Server.Start(FreePort(), Path.Combine(dir, "data"), settingsFile);
        ServerUp(true);
        // The id is stored under the key the game reads, so the game's own uploads and this
        // class's Upload calls are filed for the same player.
        PlayerPrefs.SetString(KEY_PLAYER_ID, player);
    }

    public override void Dispose()
    {
        GameServer.Server.Stop();
        base.Dispose();
    }

    /// <summary>
    /// Battle 1 ("Cup": a time, an impact and a drift race) runs 7 days from startDay days from today,
    /// then rests 7 days: -1 runs, -8 is over, 1 has not started.
    /// </summary>
    private void WriteSettings(int startDay, string notice)
    {
        // The start is midnight of the chosen day, formatted with the invariant culture so the
        // text does not depend on the machine's locale.
        string start = DateTime.Now.Date.AddDays(startDay).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        // For example, startDay -8 starts eight days ago and, with 7 running days, ended
        // yesterday. startDay 1 starts tomorrow.
        File.WriteAllText(settingsFile, "{ \"notice\": \"" + notice + "\", \"battle\": { \"name\": \"Cup\", \"firstStart\": \""
            + start + "\", \"days\": 7, \"restDays\": 7, \"raceList\": [ { \"matchType\": 1 }, { \"matchType\": 2 }, { \"matchType\": 5 } ] } }");
    }

    /// <summary>A device's upload to the running battle 1.</summary>
    private void Upload(string id, string name, int matchType, int time)
    {
        // Time is in milliseconds: 90000 is shown as 90 s in the rank list.
        string json = "{ \"battle\": 1, \"matchType\": " + matchType + ", \"player\": \"" + id + "\", \"name\": \"" + name
            + "\", \"icon\": 2, \"carId\": \"WRANGLER\", \"score\": 0, \"time\": " + time + " }";
        using (HttpClient client = new HttpClient())
        {
            // Result blocks until the post ends, and EnsureSuccessStatusCode turns a refused
            // upload into a test failure.
            client.PostAsync(serverUrl + "/upload", new StringContent(json, Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
        }
    }

    private void ServerUp(bool up)
    {
        // The game reads this variable for its server address, so a switch takes effect from the
        // next request.
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", up ? serverUrl : deadUrl);
    }

    /// <summary>The hub of a returning player, then Online.</summary>
    private static void StartOnline()
    {
        ReturningPlayer();
        OpenHub();
        Host.Tap("btnOnline");
        Host.Wait(1);
    }

    private static void OpenRanks()
    {
        StartOnline();
        Host.Tap("btnRank");
        Host.Wait(1);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void StartFetchesTheNoticeThenLoadsTheNextSceneAndWithoutServerLoadsItAnyway(bool up)
    {
        WriteSettings(-1, "Notice of the test server");
        ServerUp(up);
        // The first guide is marked done before the start, and the test expects CommonScene to be
        // the next scene.
        GuideConstant.FinishGuideOne();

        Host.Start("PreloadScene");
        Host.Wait(1);

        Assert.Equal("CommonScene", Application.loadedLevelName);
        // The scene loads either way, but the notice is stored only when the server answered.
        // Reloading reads it back from storage.
        GameSettings.LoadData();
        Assert.Equal(up ? "Notice of the test server" : "", GameSettings.NoticeContent);
    }

    [Fact]
    public void OnlineFetchesTheBattleAndOpensTheBattleLevels()
    {
        StartOnline();

        Assert.Equal(1, GameSettings.BattleInfo.id);
        Assert.NotNull(Host.Find("ViewBattleLevel(Clone)"));
        Assert.Equal(new[] { "Cup" }, Host.Texts("labelBattleName"));
        Assert.Null(Host.Find("ViewPrimary(Clone)"));
    }

    [Theory]
    [InlineData(false, -1, 747)]
    [InlineData(true, 1, 746)]
    public void OnlineWithoutServerOrBeforeTheBattleStartsAlertsAndStaysOnTheHub(bool up, int startDay, int message)
    {
        WriteSettings(startDay, "");
        ServerUp(up);

        StartOnline();

        Assert.Equal(i18n.GetString(message), DialogText());
        Assert.NotNull(Host.Find("ViewPrimary(Clone)"));
        Assert.Null(Host.Find("ViewBattleLevel(Clone)"));
    }

    [Fact]
    public void RankListShowsTheUploadedResultsInOrderWithThePlayersOwnEntry()
    {
        // The player's 90 s trails the rival's 80 s, and the lower time ranks first.
        Upload(player, "Me", 1, 90000);
        Upload("rival", "Rival", 1, 80000);

        OpenRanks();

        string grid = "itemGrid/ItemRankDetail(Clone)/";
        Assert.Equal(new[] { "Rival", GameSettings.HeroName }, Host.Texts(grid + "labelName"));
        Assert.Equal(new[] { "1", "2" }, Host.Texts(grid + "labelRank"));
        Assert.Equal(new[] { Utils.ConvertTime2String(80f), Utils.ConvertTime2String(90f) }, Host.Texts(grid + "labelResult"));
        // The player's own entry is shown again in its own row, with rank 2.
        Assert.Equal(new[] { "2" }, Host.Texts("ItemRank(Clone)/ItemRankDetail(Clone)/labelRank"));
        Assert.Equal(new[] { Utils.ConvertTime2String(90f) }, Host.Texts("ItemRank(Clone)/ItemRankDetail(Clone)/labelResult"));
    }

    [Fact]
    public void RankListWithoutServerOffersRetryWhichShowsTheRanksOnceTheServerIsBack()
    {
        StartOnline();
        // The server goes down after the Online view has opened and before the ranks are asked
        // for.
        ServerUp(false);
        Host.Tap("btnRank");
        Host.Wait(1);

        Assert.Equal(i18n.GetString(747), DialogText());
        // With no answer from the server, the own-entry row stays empty.
        Assert.Empty(Host.Texts("ItemRank(Clone)/ItemRankDetail(Clone)/labelName"));

        ServerUp(true);
        // Confirm retries the request, this time against the running server.
        Host.Tap("btnConfirm");
        Host.Wait(1);

        Assert.Null(DialogText());
        Assert.Equal(new[] { GameSettings.HeroName }, Host.Texts("ItemRank(Clone)/ItemRankDetail(Clone)/labelName"));
    }

    [Fact]
    public void RuleTabShowsOneAwardTableForEachRaceWithARowForEachRankBand()
    {
        OpenRanks();

        Host.Tap("ItemOptionTabCommon(Clone)"); // the last tab: the rules
        Host.Wait(1);

        Assert.Equal(GameSettings.BattleInfo.raceList.Select(r => r.AwardName), Host.Texts("ItemBattleRuleDetailTable(Clone)/labelTitle"));
        // Each band name appears once per rank band. The three races each repeat the list, which
        // gives the threefold concatenation.
        string[] bands = Enumerable.Range(0, BattleAwardInfoModel.GetAwardCount())
            .Select(i => i18n.GetString(BattleAwardInfoModel.GetAwardInfo(i).NameId)).ToArray();
        Assert.Equal(bands.Concat(bands).Concat(bands), Host.Texts("ItemBattleRuleDetailTableCol(Clone)/labelName"));
        // The first content cell belongs to the first race's table. It must name every item in the
        // rank-1 gift of race 1.
        string firstTimeGift = Host.Texts("ItemBattleRuleDetailTableCol(Clone)/labelContent")[0];
        Assert.All(BattleAwardInfoModel.GetAwardInfoByRank(1).GetGiftInfo(1).ItemList,
            item => Assert.Contains(ItemInfoModel.GetItemInfo(item.Type, item.Count).Name, firstTimeGift));
    }

    [Fact]
    public void RewardOfAnEndedBattleIsClaimedOnceAndAdded()
    {
        Upload(player, "Me", 1, 1000);
        // With startDay -8 the battle is already over, so its reward can be claimed.
        WriteSettings(-8, "");
        OpenRanks();
        int diamonds = GameSettings.CountDiamond;

        // Opening the reward and closing it without Get leaves the reward unclaimed.
        Host.Tap("ItemRank(Clone)/ItemRankDetail(Clone)");
        Host.Wait(1);
        Host.Tap("btnClose");
        Host.Wait(1);
        Assert.False(GameSettings.IsBattleRewardGot(1, 1));
        Host.Tap("ItemRank(Clone)/ItemRankDetail(Clone)");
        Host.Wait(1);
        Host.Tap("btnGet");
        Host.Wait(5);

        Assert.True(GameSettings.IsBattleRewardGot(1, 1));
        // Single requires exactly one diamond entry in the rank-1 gift for race 1.
        GiftItemInfo prize = BattleAwardInfoModel.GetAwardInfoByRank(1).GetGiftInfo(1).ItemList.Single(i => i.Type == "diamond");
        Assert.Equal(diamonds + prize.Count, GameSettings.CountDiamond);
        // A third tap after claiming shows dialog 749 instead of opening the gift view again.
        Host.Tap("ItemRank(Clone)/ItemRankDetail(Clone)");
        Assert.Equal(i18n.GetString(749), DialogText());
        Assert.Null(Host.Find("ViewGift(Clone)"));
    }

    [Fact]
    public void RewardOfARunningBattleIsOnlyShownAndCannotBeClaimed()
    {
        Upload(player, "Me", 1, 50000);
        OpenRanks();
        int diamonds = GameSettings.CountDiamond;

        Host.Tap("ItemRank(Clone)/ItemRankDetail(Clone)");
        Host.Wait(1);
        Assert.NotNull(Host.Find("ViewGift(Clone)"));
        // Get is tapped while the battle is still running and must change nothing.
        Host.Tap("btnGet");
        Host.Wait(5);
        Host.Tap("btnClose");
        Host.Wait(1);

        Assert.Null(Host.Find("ViewGift(Clone)"));
        Assert.False(GameSettings.IsBattleRewardGot(1, 1));
        Assert.Equal(diamonds, GameSettings.CountDiamond);
    }


    /// <summary>
    /// From the battle levels: the time race through the garage (past its item pack offer) and its
    /// tutorial pages, run until the result opens the upload popup.
    /// </summary>
    private static void RaceTheTimeRace()
    {
        // Race button 0 is the time race.
        Host.Tap("btnRaceArray0");
        Host.Wait(1);
        Host.Tap("btnContinue");
        Host.Wait(2);
        Host.Tap("btnClose");
        Host.Tap("btnStart");
        Host.Wait(6);
        // At most five tutorial pages are tapped through, and the loop stops early once no screen
        // is left.
        for (int i = 0; i < 5 && Host.Find("screen") != null; i++)
        {
            Host.Tap("screen");
            Host.Wait(1);
        }
        // The test fails unless the popup appears within the limit passed to WaitUntil.
        Assert.True(WaitUntil(() => Host.Find("ViewResultUpload(Clone)") != null, 300));
    }

    /// <summary>The digits the upload popup shows.</summary>
    private static string ShownResult()
    {
        // The rank is drawn as digit sprites, and their sprite names joined in child order give
        // the rank as text.
        return string.Concat(Host.Find("ViewResultUpload(Clone)/panScore").GetComponentsInChildren<UISprite>().Select(s => s.spriteName));
    }

    [Fact]
    public void UploadReachesTheServerAndThePlayersNewRankComesBack()
    {
        Upload("rival", "Rival", 1, 100000);
        StartOnline();

        RaceTheTimeRace();
        // While the upload runs, the popup shows string 764.
        Assert.Equal(new[] { i18n.GetString(764) }, Host.Texts("labelUpload"));
        Host.Wait(4);

        // The rival's 100 s beat the player's race: the server ranked the upload second.
        Assert.Equal(new[] { i18n.GetString(762) }, Host.Texts("ViewResultUpload(Clone)/labelTitle"));
        Assert.Equal("2", ShownResult());
        // Once the rank has come back, the uploading label is gone.
        Assert.Empty(Host.Texts("labelUpload"));
    }

    [Fact]
    public void UploadClosedBeforeTheRankShowsStillKeepsTheResultAsTheBest()
    {
        StartOnline();

        RaceTheTimeRace();
        Host.Wait(1);
        Host.Tap("ViewResultUpload(Clone)/btnClose");
        Host.Wait(4);

        Assert.Null(Host.Find("ViewResultUpload(Clone)"));
        // A refresh with float.MaxValue as the time reports no new best, which shows the race
        // result was kept even though the popup was closed early.
        Assert.False(GameSettings.RefreshLevelResult(LevelInfoModel.GetSelected(), 0f, float.MaxValue, false));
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

        // With no other uploads, the retried upload comes back ranked first.
        Assert.Equal("1", ShownResult());
    }
}
