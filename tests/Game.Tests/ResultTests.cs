/*
 * Checks what happens after a race ends: the result screen, medals and records, win rewards and
 * chests, loss offers and gifts, and the menu guides. Most tests skip the race and build four
 * ranked registers by hand, which Race passes to ResultController.Create. One test instead plays a
 * real race from the main menu. Guide steps go through Step, which waits out the assistant's chat
 * line before tapping. Tests that should not meet the menu guides mark them finished first, while
 * the gift and result-win guide tests leave the guides pending.
 */
using System.Collections.Generic;
using System.Linq;
using com.umeng.analytics.game;
using UnityEngine;
using Xunit;

/// <summary>
/// The result after a race, the rewards after a win, the offers after a loss, and the guides that
/// walk a new player through the menus.
/// </summary>
public class ResultTests : GameTest
{
    /// <summary>
    /// This is the assistant's chat label inside the guide view, which Step reads.
    /// </summary>
    private const string CHAT = "ViewGuide(Clone)/ItemAssistant(Clone)/labelChat";

    /// <summary>
    /// A race of the level ends as the race hands it over: the registers by rank, the hero at
    /// heroRank among three opponents who arrived 70 s + their rank, then the result animation.
    /// </summary>
    private static void Race(int levelId, int heroRank, float heroTime = 80f, bool arrived = true, int coins = 0, int cars = 0)
    {
        GameSettings.LoadData();
        LevelInfoModel.GetLevelPageCount(); // the levels' saved state read again, as level select does
        LevelInfo level = LevelInfoModel.GetLevelInfoById(levelId);
        LevelInfoModel.AppointedLevel = level;
        List<RaceRegister> registers = new List<RaceRegister>();
        for (int rank = 1; rank <= 4; rank++)
        {
            // Opponents use the level's first listed player as their vehicle, while the hero uses
            // the selected car.
            bool isHero = rank == heroRank;
            RaceRegister r = new RaceRegister(isHero ? new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoModel.GetSelected()) : level.PlayerList[0], 3);
            r.rank = rank;
            // Opponents always arrive, and only the hero can be set as not arrived.
            r.arrived = !isHero || arrived;
            // Opponents finish at 70 plus their rank: with the hero at rank 1 they have 72, 73 and
            // 74 s.
            r.totalTime = isHero ? heroTime : 70f + rank;
            // Coins and wrecked cars go only to the hero, so the medal and reward checks depend on
            // the hero alone.
            r.coins = isHero ? coins : 0;
            r.destoryCars = isHero ? cars : 0;
            registers.Add(r);
        }
        ResultController.Create(registers.ToArray());
        // Leaves time for the result animation before any test reads the screen.
        Host.Wait(2.5f);
    }

    /// <summary>
    /// Waits out the guide's chat line, then taps (the mask, or the hand a step put on a widget);
    /// returns the chat line shown.
    /// </summary>
    private static string Step(string tap)
    {
        Host.Wait(8f);
        // Joining the labels with "|" means a comparison with one string holds only when exactly
        // one chat label shows.
        string chat = string.Join("|", Host.Texts(CHAT));
        Host.Tap(tap);
        return chat;
    }

    private static string[] Strings(params int[] ids)
    {
        return ids.Select(id => i18n.GetString(id)).ToArray();
    }

    /// <summary>The main menu of a player who has raced the tutorial, past the sign-in.</summary>
    private static void MainMenu()
    {
        // Finishing the first guide keeps the start from going into the guide race.
        GuideConstant.FinishGuideOne();
        Host.Start(null);
        Host.Wait(3f);
        // The sign-in view shows only on some starts, so it is closed only when present.
        if (Host.Find("ViewSignIn(Clone)") != null) Host.Tap("btnClose");
    }

    [Fact]
    public void RealRaceResultShowsRanksAndTimesSavesRecordAndMedalsAndPassOpensReward()
    {
        GuideConstant.FinishGuideSimple();
        MainMenu();
        UMGameAgent.Events.Clear();
        // The path taken is offline, level 0, choose, continue and start, with 2 s for each screen
        // to open.
        foreach (string name in new[] { "btnOffline", "itemLevel0", "btnChoose", "btnContinue", "btnStart", "btnCancel" })
        {
            Host.Tap(name);
            Host.Wait(2f);
        }
        // Taps through the tutorial's hints for up to 150 s until the result view shows.
        for (int i = 0; i < 150 && Host.Find("ViewResult(Clone)") == null; i++)
        {
            if (Host.Find("screen") != null) Host.Tap("screen");
            Host.Wait(1f);
        }
        RaceRegister[] registers = RaceManager.instance.registers;
        RaceRegister hero = registers.Single(r => r.vehicle.isHero);
        // Back does not close the result, as the next line checks.
        Host.Back();
        Assert.NotNull(Host.Find("ViewResult(Clone)"));
        // The race reports an FPS event for the first race whose value does not end in _0_0.
        Assert.Contains(UMGameAgent.Events, e => e.StartsWith("onEvent(FPS, Race_01_FPS_") && !e.EndsWith("_0_0)"));
        Host.Wait(3f);

        Assert.Equal(registers.Select(r => r.rank.ToString()), Host.Texts("labelRank"));
        Assert.Contains(Utils.ConvertTime2String(hero.totalTime), Host.Texts("ItemPlayerResult(Clone)/labelResult"));
        // The hero's time is saved as the level's record.
        Assert.Equal(hero.totalTime, GameSettings.GetLevelRecord(1));
        Assert.Equal(new[] { i18n.GetString(340) }, Host.Texts("labelRecord"));
        // In this rank mode, rank 1 gives 3 medals and rank 3 gives 1.
        Assert.Equal(4 - hero.rank, GameSettings.GetLevelMedal(1));
        Host.Tap("btnGetAward");
        Assert.NotNull(Host.Find("ViewResultAfterWin(Clone)"));
        Assert.Null(Host.Find("ViewResult(Clone)"));
    }

    [Theory]
    [InlineData("btnRetry", 20, "ViewCar(Clone)")]
    [InlineData("btnSelectLevel", 10, "ViewLevel(Clone)")]
    [InlineData("btnUpgrade", 20, "ViewCar(Clone)")]
    public void FailOpensAfterLoseWithoutMedalOrRecordAndButtonsGoWhereTheCodeSends(string button, int scene, string view)
    {
        GuideConstant.FinishGuideSimple();
        // Level 29 with the hero last is a loss.
        Race(29, 4);

        Assert.NotNull(Host.Find("ViewResultAfterLose(Clone)"));
        Assert.Equal(0, GameSettings.GetLevelMedal(29));
        // A lost race saves no time, so the record stays negative.
        Assert.True(GameSettings.GetLevelRecord(29) < 0);
        Host.Tap(button);
        Host.Wait(3f);
        Assert.Equal("CommonScene", Application.loadedLevelName);
        // Each button sets the scene index that CommonScene opens on: 20 opens the car view and 10
        // opens level select.
        Assert.Equal(scene, SceneConstant.sceneIndex);
        Assert.NotNull(Host.Find(view));
    }

    [Fact]
    public void RewardAddsRankBreakAndPickupCoinsOnceAndChestsAddItemsOfTheLevelsTable()
    {
        GuideConstant.FinishGuideSimple();
        Race(1, 2, coins: 12);
        Host.Tap("btnGetAward");
        float addition = AssistantInfoModel.CurrentAssistantInfo.AdditionCoin;
        // Rank coins, break coins and 12 pickup coins are summed, then raised by the assistant's
        // coin addition and rounded. With an addition of 0.1, 612 gives 673.
        int total = Mathf.RoundToInt((350 + 250 + 12) * (1f + addition));

        // The total is added right after the tap, before the count-up animation.
        Assert.Equal(total, GameSettings.CountCoin);
        Host.Wait(6f);
        // The labels show the parts without the addition.
        Assert.Equal(new[] { "350", "250", "12" }, Host.Texts("labelValue").Take(3));
        // After the animation the coin label shows the same total once, so nothing is added twice.
        Assert.Equal(total.ToString(), Host.Texts("labelCoin").Single());

        ResultAfterWinView view = Host.Find("ViewResultAfterWin(Clone)").GetComponent<ResultAfterWinView>();
        TreasureInfo[] table = LevelInfoModel.GetLevelInfoById(1).AwardInfo.NormalTreasureArray;
        // Continue appears only after the chests are opened.
        Assert.Null(Host.Find("btnContinue"));
        foreach (ItemResultAwardTreasureWidget chest in view.TreasureNormalList.Take(2)) // one per medal
        {
            int coin = GameSettings.CountCoin, n2o = GameSettings.CountN2O;
            UICamera.Tap(chest.gameObject);
            Engine.Frame();
            // Each chest adds one table entry's count to either nitro or coins and leaves the
            // other unchanged.
            Assert.Contains(table, t => t.Count == (t.Type == "n2o" ? GameSettings.CountN2O - n2o : GameSettings.CountCoin - coin)
                && (t.Type == "n2o" ? GameSettings.CountCoin == coin : GameSettings.CountN2O == n2o));
        }
        int coins = GameSettings.CountCoin;
        // Rank 2 earns two medals, so the third chest adds neither coins nor an item label.
        UICamera.Tap(view.TreasureNormalList[2].gameObject);
        Engine.Frame();
        // Only the two earned chests show an item.
        Assert.Equal(2, Host.Texts("LabelItemGet").Count);
        Host.Tap("btnContinue");
        Host.Wait(3f);
        Assert.Equal(10, SceneConstant.sceneIndex);
        Assert.Equal(coins, GameSettings.CountCoin);
    }

    [Fact]
    public void ChestsOfMedalsWonBeforeGiveOnlyTheLevelsDefaultCoins()
    {
        GuideConstant.FinishGuideSimple();
        // Two medals already held on level 1 make its first two chests chests of medals won
        // before.
        GameSettings.SetLevelMedal(LevelInfoModel.GetLevelInfoById(1), 2);
        // Rank decides medals here, so the 200 s time does not matter.
        Race(1, 1, heroTime: 200f);
        Host.Tap("btnGetAward");
        Host.Wait(6f);
        ResultAfterWinView view = Host.Find("ViewResultAfterWin(Clone)").GetComponent<ResultAfterWinView>();

        for (int i = 0; i < 2; i++)
        {
            int coin = GameSettings.CountCoin;
            UICamera.Tap(view.TreasureNormalList[i].gameObject);
            Engine.Frame();
            // Each such chest gives 100 coins instead of a table item.
            Assert.Equal(100, GameSettings.CountCoin - coin);
        }
    }

    [Fact]
    public void GiftIsOfferedAfterTheGuideLevelsWinAndInPlaceOfTheOffersAfterALoss()
    {
        // Without the simple guides finished, winning the guide level offers the special gift
        // first.
        Race(0, 1);
        Assert.Equal(GiftInfoModel.GetSpecialGiftInfo().Name, Host.Texts("ViewGift(Clone)/labelName").Single());
        Host.Tap("btnClose");
        Host.Wait(0.5f);
        // Closing it offers gift 21 next, along with the super gift button.
        Assert.Equal(GiftInfoModel.GetGiftInfoById(21).Name, Host.Texts("ViewGift(Clone)/labelName").Single());
        Assert.NotNull(Host.Find("btnSuperGift"));

        // Clears state so that the loss below is checked on a fresh start.
        Host.Reset();
        Race(1, 4);
        // A loss on level 1 offers gift 5 instead of the after-loss view.
        Assert.Equal(GiftInfoModel.GetGiftInfoById(5).Name, Host.Texts("ViewGift(Clone)/labelName").Single());
        Assert.Null(Host.Find("ViewResultAfterLose(Clone)"));
    }

    [Fact]
    public void AfterLoseAssistantTellsHowToWinAndEachOfferOpensItsPurchase()
    {
        GuideConstant.FinishGuideSimple();
        Race(29, 4);

        // The assistant's loss tip, 732, is dismissed by tapping the mask, after which the guide
        // view is gone.
        Assert.Equal(i18n.GetString(732), Step("mask"));
        Assert.Null(Host.Find("ViewResultAfterLose(Clone)/ViewGuide(Clone)"));
        Assert.NotEmpty(Host.Texts("ViewResultAfterLose(Clone)/labelTip"));
        foreach (string offer in new[] { "btnItem01", "btnItem02", "btnItem03" })
        {
            Host.Tap(offer);
            // Each offer's purchase dialog shows the same price that the offer shows.
            Assert.Equal(Host.Texts(offer + "/labelPrice"), Host.Texts("DialogCommon(Clone)/labelCurrency"));
            Host.Tap("btnCancel");
            Host.Wait(1f);
        }
        Host.Tap("ViewResultAfterLose(Clone)/btnClose");
        Host.Wait(1f);
        Assert.Null(Host.Find("ViewResultAfterLose(Clone)"));
    }

    [Fact]
    public void MainGuideShowsItsStepsInOrderEachTapMovesOnAndOnceFinishedNotAgain()
    {
        MainMenu();

        string[] chats = { Step("ItemGuide(Clone)"), Step("ItemGuide(Clone)"), Step("ItemGuide(Clone)"), Step("mask") };
        // The second and third hand taps show the same line, 671.
        Assert.Equal(Strings(670, 671, 671, 672), chats);
        Host.Wait(1f);
        Assert.Null(Host.Find("ViewGuide(Clone)"));
        // Once finished, the main guide is flagged as not needed, so a second start shows no
        // guide.
        Assert.False(GuideConstant.NeedShowGuideSimpleMain());

        MainMenu();
        Host.Wait(3f);
        Assert.Null(Host.Find("ViewGuide(Clone)"));
    }

    [Fact]
    public void LevelGarageAndEquipmentGuidesShowTheirStepsInOrder()
    {
        GuideConstant.FinishGuideSimpleMain();
        MainMenu();
        Host.Tap("btnOffline");

        // The first three steps belong to level select and the other five to the garage.
        string[] chats = { Step("mask"), Step("ItemGuide(Clone)"), Step("ItemGuide(Clone)"), // level select
            Step("mask"), Step("mask"), Step("ItemGuide(Clone)"), Step("mask"), Step("ItemGuide(Clone)") }; // garage
        Assert.Equal(i18n.GetString(663), chats[0]);
        // The garage's first four lines are 665 to 668. The last step's line is not checked.
        Assert.Equal(Strings(665, 666, 667, 668), chats.Skip(3).Take(4));
        Assert.False(GuideConstant.NeedShowGuideSimpleLevel());
        Assert.False(GuideConstant.NeedShowGuideSimpleCar());
        Host.Tap("btnContinue");
        Assert.Equal(i18n.GetString(669), Step("mask"));
        Assert.False(GuideConstant.NeedShowGuideSimpleCarEquip());
        Host.Wait(1f);
        Assert.Null(Host.Find("ViewGuide(Clone)"));
    }

    [Fact]
    public void ResultWinGuidePointsAtTheChestsAndEndsOnceAllAreOpened()
    {
        Race(1, 1);
        Host.Tap("btnGetAward");
        Host.Wait(3f);

        for (int i = 0; i < 3; i++)
        {
            // The flag stays set until the last chest is opened.
            Assert.True(GuideConstant.NeedShowGuideSimpleResultWin());
            // Each tap on the guide's hand opens the chest it points at.
            Host.Tap("ItemGuide(Clone)");
        }
        Host.Wait(2.5f);
        Assert.Null(Host.Find("ViewGuide(Clone)"));
        // All three chests are opened through the guide.
        Assert.Equal(3, Host.Texts("LabelItemGet").Count);
        Assert.False(GuideConstant.NeedShowGuideSimpleResultWin());
    }

    [Fact]
    public void SkippingAGuideAsksFirstThenFinishesEverySimpleGuide()
    {
        MainMenu();
        Host.Tap("btnSkip");

        // Skipping first asks with text 551 and leaves the guide up until confirmed.
        Assert.Equal(i18n.GetString(551), Host.Texts("DialogCommon(Clone)/labelContent").Single());
        Assert.NotNull(Host.Find("ViewGuide(Clone)"));
        Host.Tap("btnConfirm");
        Host.Wait(1f);
        Assert.Null(Host.Find("ViewGuide(Clone)"));
        // One confirmed skip marks all five simple guides as finished.
        Assert.False(GuideConstant.NeedShowGuideSimpleMain() || GuideConstant.NeedShowGuideSimpleLevel() || GuideConstant.NeedShowGuideSimpleCar()
            || GuideConstant.NeedShowGuideSimpleCarEquip() || GuideConstant.NeedShowGuideSimpleResultWin());
    }

    [Theory]
    [InlineData(1, 1, 80f, true, 0, 3)]    // rank: first of gold 1, silver 2, copper 3
    [InlineData(1, 3, 80f, true, 0, 1)]
    [InlineData(1, 4, 80f, true, 0, 0)]
    [InlineData(2, 1, 75f, true, 0, 2)]    // time: 75 s against 71, 78, 84
    [InlineData(2, 1, 60f, false, 0, 0)]   // not at the finish line: no pass
    [InlineData(3, 1, 80f, true, 18, 2)]   // cars hit: 18 against 20, 17, 14
    [InlineData(3, 1, 80f, false, 30, 0)]
    public void MedalsFollowTheModesResultAgainstTheLevelsConditions(int levelId, int rank, float time, bool arrived, int cars, int medals)
    {
        GuideConstant.FinishGuideSimple();
        Race(levelId, rank, time, arrived, cars: cars);

        Assert.Equal(medals, GameSettings.GetLevelMedal(levelId));
        // A level with medals saves the time as its record, and one without saves -1.
        Assert.Equal(medals > 0 ? time : -1f, GameSettings.GetLevelRecord(levelId));
    }
}
