using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The hub (CommonScene screen 0), the daily sign-in, level select and detail, the garage, the
/// equipment panel and the assistant upgrade, played through the CommonScene's screens.
/// </summary>
public class HubTests : GameTest
{
    private const int SCREEN_HUB = 0;
    private const int SCREEN_LEVEL = 10;
    private const int SCREEN_GARAGE = 20;

    private readonly string serverUrl = Environment.GetEnvironmentVariable("GAME_SERVER_URL");
    /// <summary>
    /// The assistant's upgrade writes the new level's bonuses into the table row it read first;
    /// the rows are put back for the tests after this one.
    /// </summary>
    private readonly AssistantInfo[] assistantRows = AssistantInfoData.datas
        .Select(a => new AssistantInfo(a.Level, a.AdditionN2O, a.AdditionDash, a.AdditionMagnet, a.AdditionCoin, null)).ToArray();

    public override void Dispose()
    {
        for (int i = 0; i < assistantRows.Length; i++) AssistantInfoData.datas[i].Upgrade(assistantRows[i]);
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", serverUrl);
        GameSettings.NoticeContent = null;
        base.Dispose();
    }

    /// <summary>
    /// Loads the CommonScene on the screen as a returning player would see it: the guides done,
    /// today's sign-in taken, no level picked. The hub is loaded a second time so that its
    /// once-per-launch popups (first-pay gift) are behind it whichever test ran first.
    /// </summary>
    private static void StartCommon(int screen, Action setup = null)
    {
        LoadFreshSave();
        GuideConstant.FinishGuideOne();
        GuideConstant.FinishGuideSimple();
        GameSettings.SignInDataTime = new TimeSpan(DateTime.Now.Ticks).TotalSeconds.ToString();
        if (setup != null) setup();
        for (int i = 0; i < (screen == SCREEN_HUB ? 2 : 1); i++)
        {
            SceneConstant.sceneIndex = screen;
            Engine.LoadScene("CommonScene");
            Engine.Frame();
        }
        Host.Wait(1);
    }

    /// <summary>
    /// The save of this test's fresh PlayerPrefs; the chapter table keeps its lock from when it was
    /// built, so it is read again too.
    /// </summary>
    private static void LoadFreshSave()
    {
        GameSettings.LoadData();
        foreach (ChapterInfo chapter in ChapterInfoData.datas) chapter.Locked = GameSettings.GetChapterLocked(chapter);
        LevelInfoModel.AppointedLevel = null;
    }

    private static LevelInfo Level(int id)
    {
        return LevelInfoModel.GetLevelInfoById(id);
    }

    private static int LitStars(string path)
    {
        return Host.Find(path).GetComponent<ItemStarListWidget>().imgStarArray.Count(s => s.spriteName == "star_on");
    }

    private static string Page()
    {
        return Host.Texts("labelPage").Single();
    }

    private static string DialogText()
    {
        return Host.Texts("DialogCommon(Clone)/labelContent").LastOrDefault();
    }

    [Theory]
    [InlineData("btnCarSelect", "ViewCar(Clone)", -1)]
    [InlineData("btnOffline", "ViewLevel(Clone)", -1)]
    [InlineData("btnLicenseExam", "ViewTask(Clone)", -1)]
    [InlineData("btnLoginAward", "ViewSignIn(Clone)", -1)]
    [InlineData("btnService", "ViewService(Clone)", -1)]
    [InlineData("btnAssistant", "ViewAssistantUpgrade(Clone)", -1)]
    [InlineData("btnCharge", "ViewGift(Clone)", GiftInfoData.GIFT_SPECIALPACK1)]
    [InlineData("btnGiftSuperPack", "ViewGift(Clone)", GiftInfoData.GIFT_SUPERPACK)]
    [InlineData("btnGiftRichPack", "ViewGift(Clone)", GiftInfoData.GIFT_RICHPACK)]
    [InlineData("btnGiftItemPack", "ViewGift(Clone)", 0)]
    [InlineData("btnGiftBeginer", "ViewGift(Clone)", GiftInfoData.GIFT_BEGINNER)]
    [InlineData("btnGiftAdvanced", "ViewGift(Clone)", GiftInfoData.GIFT_ADVANCED)]
    [InlineData("btnGiftDrift", "ViewGift(Clone)", GiftInfoData.GIFT_DRIFT2)]
    [InlineData("btnNotice", "DialogCommon(Clone)", -1)]
    [InlineData("btnOnline", "DialogCommon(Clone)", -1)]
    public void HubButtonOpensItsScreenOrDialog(string button, string screen, int gift)
    {
        // No game server listens on the discard port: the online button must report the failure.
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", "http://127.0.0.1:9");
        StartCommon(SCREEN_HUB, () => GameSettings.NoticeContent = "notice text");
        Assert.Null(Host.Find(screen));
        Assert.Null(Host.Find("btnComment"));

        Host.Tap(button);
        Host.Wait(2);

        Assert.NotNull(Host.Find(screen));
        if (gift >= 0) Assert.Equal(GiftInfoData.datas[gift].Name, Host.Texts("ViewGift(Clone)/labelName").Single());
        if (button == "btnNotice") Assert.Equal("notice text", DialogText());
        if (button == "btnOnline") Assert.Equal(i18n.GetString(747), DialogText());
    }

    [Fact]
    public void HubBackAsksToQuitAndConfirmQuits()
    {
        StartCommon(SCREEN_HUB);

        Host.Back();
        Assert.Equal(i18n.GetString(553), DialogText());
        Host.Tap("btnConfirm");
        Host.Wait(1);

        Assert.True(Engine.QuitRequested);
    }

    /// <summary>
    /// Sets the last sign-in daysAgo calendar days back, minutes earlier in that day (later when
    /// that would leave the day), with the cycle day and streak it gave.
    /// </summary>
    private static void SetLastSignIn(int daysAgo, int minutes, int count, int streak)
    {
        DateTime day = DateTime.Now.AddDays(-daysAgo);
        DateTime last = day.AddMinutes(-minutes);
        if (last.Date != day.Date) last = day.AddMinutes(minutes);
        GameSettings.SignInDataTime = new TimeSpan(last.Ticks).TotalSeconds.ToString();
        GameSettings.CountSignIn = count;
        GameSettings.CountSigninContinue = streak;
    }

    [Fact]
    public void LoginAwardGivesTheDaysRewardOnceAndAdvancesCycleAndStreak()
    {
        DailyInfo day3 = DailyInfoData.datas[2];
        Assert.Equal("coin", day3.AwardType);
        StartCommon(SCREEN_HUB, () => SetLastSignIn(1, 60, 1, 4));
        int coins = GameSettings.CountCoin;

        Host.Tap("btnLoginAward");
        Assert.Equal(string.Format(i18n.GetString(1), 5), Host.Texts("labelContinue").Single());
        Host.Tap("btnSignIn");
        Host.Wait(1);

        Assert.Null(Host.Find("ViewSignIn(Clone)"));
        Assert.Equal(coins + day3.AwardCount, GameSettings.CountCoin);
        Assert.Equal(2, GameSettings.CountSignIn);
        Assert.Equal(5, GameSettings.CountSigninContinue);

        Host.Tap("btnLoginAward");
        Assert.NotNull(Host.Find("ViewSignIn(Clone)"));
        Assert.Null(Host.Find("btnSignIn"));
        Assert.Equal(coins + day3.AwardCount, GameSettings.CountCoin);
    }

    /// <summary>
    /// The sign-in taken from the login award gives the cycle day and streak that
    /// MainController.CheckShowSignIn computes (MenuTests checks that rule on the main menu): the
    /// next calendar day the next day of the cycle, day 1 after day 7, nothing within 5 minutes of
    /// the last one's time of day or on the same day; after a day missed both start again.
    /// </summary>
    [Theory]
    [InlineData(1, 60, 6, 9, 0, 10)]
    [InlineData(1, 60, 2, 3, 3, 4)]
    [InlineData(1, 2, 2, 3, -1, 3)]
    [InlineData(3, 60, 4, 5, 0, 1)]
    [InlineData(0, 60, 4, 5, -1, 5)]
    public void SignInDueFollowsTheDaysSinceTheLastOne(int daysAgo, int minutes, int count, int streak, int expectedCount, int expectedStreak)
    {
        StartCommon(SCREEN_HUB, () => SetLastSignIn(daysAgo, minutes, count, streak));
        Host.Tap("btnLoginAward");

        Assert.Equal(expectedCount >= 0, Host.Find("btnSignIn") != null);
        if (expectedCount >= 0) Host.Tap("btnSignIn");
        Assert.Equal(expectedCount >= 0 ? expectedCount : count, GameSettings.CountSignIn);
        Assert.Equal(expectedStreak, GameSettings.CountSigninContinue);
    }

    [Fact]
    public void LevelSelectPagesMoveByButtonsAndSwipeLockedLevelsStayShutAndALevelOpensItsDetail()
    {
        StartCommon(SCREEN_LEVEL);
        string pages = "/" + LevelInfoModel.GetLevelPageCount();
        Assert.Equal("1" + pages, Page());

        Host.Tap("btnNext");
        Host.Wait(1);
        Assert.Equal("2" + pages, Page());
        Assert.Equal(i18n.GetString(189), Host.Texts("itemChapter1/labelLockTitle").Single());
        Host.Tap("itemChapter1/panLevel/itemLevel0");
        Host.Swipe(200, 700);
        Host.Wait(1);
        Assert.Equal("1" + pages, Page());
        Host.Swipe(700, 200);
        Host.Wait(1);
        Assert.Equal("2" + pages, Page());
        Host.Tap("btnPrev");
        Host.Wait(1);
        Assert.Equal("1" + pages, Page());
        Assert.Null(Host.Find("ViewLevelDetail(Clone)"));

        Host.Tap("itemChapter0/panLevel/itemLevel1");
        Assert.Null(Host.Find("ViewLevelDetail(Clone)"));
        Host.Tap("itemChapter0/panLevel/itemLevel0");
        Host.Wait(1);
        Assert.NotNull(Host.Find("ViewLevelDetail(Clone)"));
        Assert.Same(Level(LevelInfoData.LEVEL_1), LevelInfoModel.AppointedLevel);
    }

    [Fact]
    public void ANewChapterIsAnnouncedOnceAndThenOpen()
    {
        StartCommon(SCREEN_LEVEL, () => GameSettings.UnlockLevel(Level(LevelInfoData.LEVEL_10)));
        string announce = string.Format(i18n.GetString(550), i18n.GetString(Level(LevelInfoData.LEVEL_10).ChapterId));
        Assert.Equal(announce, DialogText());
        Host.Tap("btnConfirm");

        Engine.LoadScene("CommonScene");
        Host.Wait(1);
        Assert.Null(DialogText());
        Host.Tap("btnNext");
        Host.Wait(1);
        Assert.Empty(Host.Texts("itemChapter1/labelLockTitle"));
        Host.Tap("itemChapter1/panLevel/itemLevel0");
        Assert.Same(Level(LevelInfoData.LEVEL_10), LevelInfoModel.AppointedLevel);
    }

    /// <summary>
    /// A first pass opens the next racing level; an open special level (it needs a given car) does
    /// not hold up the level after it; the first level of a chapter opens the chapter; the last
    /// level opens nothing.
    /// </summary>
    [Fact]
    public void PassingALevelUnlocksTheNextRacingLevelAndWithItItsChapter()
    {
        LoadFreshSave();
        Func<int, bool> locked = id => Level(id).LockedLevel;
        LevelInfoModel.GetLevelPageCount();
        Assert.Equal(new[] { false, true, true }, new[] { locked(LevelInfoData.LEVEL_1), locked(LevelInfoData.LEVEL_2), locked(LevelInfoData.LEVEL_10) });
        Assert.True(ChapterInfoData.datas[ChapterInfoData.CHAPTER_2].Locked);

        LevelInfoModel.AppointedLevel = Level(LevelInfoData.LEVEL_7);
        LevelInfoModel.UnlockNextLevel();
        Assert.Equal(new[] { false, false, true }, new[] { locked(LevelInfoData.LEVEL_8), locked(LevelInfoData.LEVEL_9), locked(LevelInfoData.LEVEL_10) });
        Assert.True(ChapterInfoData.datas[ChapterInfoData.CHAPTER_2].Locked);
        Assert.Empty(GameSettings.ChapterNew);

        LevelInfoModel.AppointedLevel = Level(LevelInfoData.LEVEL_9);
        LevelInfoModel.UnlockNextLevel();
        Assert.Equal(new[] { false, true }, new[] { locked(LevelInfoData.LEVEL_10), locked(LevelInfoData.LEVEL_11) });
        Assert.False(ChapterInfoData.datas[ChapterInfoData.CHAPTER_2].Locked);
        Assert.Equal(Level(LevelInfoData.LEVEL_10).ChapterId.ToString(), GameSettings.ChapterNew);

        LevelInfoModel.AppointedLevel = Level(LevelInfoData.LEVEL_60);
        LevelInfoModel.UnlockNextLevel();
        Assert.True(ChapterInfoData.datas[ChapterInfoData.CHAPTER_3].Locked);
    }

    /// <summary>
    /// A level keeps its best medal count, the player's medal total grows by the gain only, and
    /// level select shows the best; a level has no record before its first pass.
    /// </summary>
    [Fact]
    public void ALevelKeepsItsBestMedalsAndLevelSelectShowsThem()
    {
        LoadFreshSave();
        LevelInfo level = Level(LevelInfoData.LEVEL_1);
        int medals = GameSettings.CountMedal;
        Assert.True(GameSettings.GetLevelRecord(level.Id) < 0);

        GameSettings.SetLevelMedal(level, 2);
        GameSettings.SetLevelMedal(level, 1);
        Assert.Equal(2, GameSettings.GetLevelMedal(level.Id));
        Assert.Equal(medals + 2, GameSettings.CountMedal);
        GameSettings.SetLevelMedal(level, 3);
        Assert.Equal(medals + 3, GameSettings.CountMedal);

        StartCommon(SCREEN_LEVEL);
        Assert.Equal(3, LitStars("itemChapter0/panLevel/itemLevel0/itemMedal"));
        Assert.True(Level(LevelInfoData.LEVEL_1).IsPass);
    }

    [Fact]
    public void LevelDetailShowsModeConditionsRivalsStarsAndAwardsAndStartGoesToTheGarage()
    {
        StartCommon(SCREEN_LEVEL, () => GameSettings.UnlockLevel(Level(LevelInfoData.LEVEL_2)));
        LevelInfo level = Level(LevelInfoData.LEVEL_2);
        Host.Tap("itemChapter0/panLevel/itemLevel1");
        Host.Wait(1);

        Assert.Equal(i18n.GetString(level.ModeInfo.NameId), Host.Texts("labelMode").Single());
        Assert.Contains(level.GetConditionPassShow(), Host.Texts("labelModeDesc").Single());
        Assert.Equal(level.PlayerArray.Select(p => p.Name),
            Enumerable.Range(1, level.PlayerArray.Length).Select(i => Host.Texts("itemPlayer" + i + "/labelName").Single()));
        Assert.Equal(level.Difficulty, LitStars("ViewLevelDetail(Clone)/itemStarList"));
        Assert.Equal(Enumerable.Range(0, 3).Select(i => level.GetConditionShowByIndex(i)),
            Enumerable.Range(0, 3).Select(i => Host.Texts("labelConditionArray" + i).Single()));
        Assert.EndsWith(level.AwardInfo.GetAward2Result(0).ToString(), Host.Texts("labelCoinArray0").Single());

        Host.Tap("btnChoose");
        Host.Wait(1);
        Assert.Null(Host.Find("ViewLevel(Clone)"));
        Assert.NotNull(Host.Find("ViewCar(Clone)"));
        Assert.Same(level, LevelInfoModel.GetSelected());
    }

    private static CarInfo Car(int id)
    {
        return CarInfoModel.GetCarInfo(id);
    }

    [Fact]
    public void GarageBrowsesAcrossClassesAndStopsAtTheFirstAndLastCar()
    {
        StartCommon(SCREEN_GARAGE);
        Assert.Equal(i18n.GetString(Car(CarInfoData.CAR_WRANGLER).NameId), Host.Texts("labelCarName").Single());
        Assert.Null(Host.Find("btnPrev"));

        for (int i = 0; i < CarInfoData.datas[0].Length; i++) Host.Tap("btnNext");
        Assert.Same(CarInfoData.datas[1][0], CarInfoModel.GetMainCarInfo());
        Host.Tap("btnPrev");
        Assert.Same(CarInfoData.datas[0][CarInfoData.datas[0].Length - 1], CarInfoModel.GetMainCarInfo());
        Assert.Equal(i18n.GetString(CarInfoModel.GetMainCarInfo().NameId), Host.Texts("labelCarName").Single());

        int taps = 0;
        while (Host.Find("btnNext") != null && taps++ < 20) Host.Tap("btnNext");
        CarInfo[] lastClass = CarInfoData.datas[CarInfoData.datas.Length - 1];
        Assert.Same(lastClass[lastClass.Length - 1], CarInfoModel.GetMainCarInfo());
        Assert.NotNull(Host.Find("btnPrev"));
    }

    /// <summary>
    /// With the price in diamonds the car is unlocked and the price taken; one diamond short, the
    /// game offers diamonds instead (paid with money, which the device's billing refuses) and the
    /// car stays locked.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void GarageBuysACarWithEnoughDiamondsElseOffersDiamonds(int diamondsShort)
    {
        CarInfo ae86 = Car(CarInfoData.CAR_AE86);
        int price = (int)BuyInfoModel.GetInfo(ae86.BuyId).Currency;
        StartCommon(SCREEN_GARAGE, () => GameSettings.CountDiamond = price - diamondsShort);
        Host.Tap("btnNext");
        Assert.Equal(price.ToString(), Host.Texts("labelPrice").Single());

        Host.Tap("btnBuy");
        Host.Tap("btnConfirm");
        Host.Wait(1);

        if (diamondsShort == 0)
        {
            Assert.False(ae86.Locked);
            Assert.Equal(0, GameSettings.CountDiamond);
            Assert.Null(Host.Find("btnBuy"));
            return;
        }
        ShopInfo offer = ShopInfoModel.GetSuitedShopInfo(ShopInfo.TypeEnum.diamond.ToString(), diamondsShort);
        Assert.Contains(i18n.GetString(offer.NameId), DialogText());
        Host.Tap("btnConfirm");
        Host.Wait(1);
        Assert.True(ae86.Locked);
        Assert.Equal(price - diamondsShort, GameSettings.CountDiamond);
    }

    [Fact]
    public void GaragePaintIsBoughtPutOnTheCarAndSaved()
    {
        CarInfo wrangler = Car(CarInfoData.CAR_WRANGLER);
        PaintInfo[] paints = PaintInfoModel.GetPaintList(wrangler.Id);
        int bought = Array.FindIndex(paints, p => p.BuyId >= 0);
        int price = (int)BuyInfoModel.GetInfo(paints[bought].BuyId).Currency;
        StartCommon(SCREEN_GARAGE, () => { GameSettings.CountCoin = price; GameSettings.CountDiamond = price; });

        Host.Tap("btnPaint");
        Host.Wait(1);
        Host.Tap("btnPaintArray" + bought);
        Host.Tap("btnConfirm");

        Assert.Equal(price, GameSettings.CountCoin + GameSettings.CountDiamond);
        LoadFreshSave();
        Assert.Same(paints[bought], wrangler.PaintCurrent);
        Host.Tap("btnPaintArray1");
        Assert.Same(paints[1], wrangler.PaintCurrent);
        Host.Tap("btnPaintArray" + bought);
        Assert.Same(paints[bought], wrangler.PaintCurrent);
        Assert.Equal(price, GameSettings.CountCoin + GameSettings.CountDiamond);
    }

    [Fact]
    public void EquipmentBuysItemsAndTheItemPackOpensTheAssistantAndStartsTheLevelsRace()
    {
        StartCommon(SCREEN_GARAGE, () =>
        {
            GameSettings.CountCoin = 100000;
            GameSettings.CountDiamond = 1000;
            LevelInfoModel.AppointedLevel = Level(LevelInfoData.LEVEL_2);
        });
        Host.Tap("btnContinue");
        Host.Wait(1);
        Assert.NotNull(Host.Find("ViewCarEquip(Clone)"));
        Assert.NotNull(Host.Find("ViewGift(Clone)"));
        Host.Tap("btnClose");
        Host.Wait(1);
        Assert.Null(Host.Find("ViewGift(Clone)"));
        int[] counts = EquipInfoData.datas.Select(e => e.Count).ToArray();

        Host.Tap("itemEquipment0/btnBuy");
        Host.Tap("btnConfirm");
        Assert.True(EquipInfoData.datas[0].Count > counts[0]);
        Assert.Equal(i18n.GetString(563) + EquipInfoData.datas[0].Count, Host.Texts("itemEquipment0/labelCount").Single());

        Host.Tap("btnItempack");
        Host.Wait(1);
        Assert.Equal(GiftInfoModel.GetGiftInfoById(0).Name, Host.Texts("ViewGift(Clone)/labelName").Single());
        Host.Tap("btnGet");
        Host.Tap("btnConfirm");
        Host.Wait(1);
        Assert.All(EquipInfoData.datas.Skip(1), e => Assert.True(e.Count > counts[Array.IndexOf(EquipInfoData.datas, e)]));

        Host.Tap("ViewCarEquip(Clone)/btnUpgrade");
        Host.Wait(1);
        Assert.NotNull(Host.Find("ViewAssistantUpgrade(Clone)"));
        Host.Back();
        Host.Wait(1);
        Assert.Null(Host.Find("ViewAssistantUpgrade(Clone)"));

        Host.Tap("btnStart");
        Host.Wait(1);
        Assert.Equal(LevelInfoData.LEVEL_2, RaceManager.levelConfig.levelId);
        Assert.Equal(Level(LevelInfoData.LEVEL_2).MapId, RaceManager.levelConfig.sceneName);
        Assert.NotEqual("CommonScene", Application.loadedLevelName);
    }

    [Fact]
    public void GarageTestDriveRacesTheTestCarOnceAndThenOffersItsGift()
    {
        CarInfo testCar = Car(CarInfoData.CAR_X6);
        StartCommon(SCREEN_GARAGE, () => { GameSettings.HasTestChance = 1; GameSettings.TestCarId = testCar.Id; });

        Host.Tap("btnTestDirve");
        Host.Wait(1);
        LevelInfo testLevel = LevelInfoModel.GetSelected();
        Assert.True(testLevel.IsTestLevel);
        Assert.Equal(i18n.GetString(testCar.NameId), Host.Texts("labelCarName").Single());
        Assert.Null(Host.Find("btnNext"));
        Host.Tap("btnContinue");
        Host.Wait(1);
        Host.Tap("btnClose");
        Host.Tap("btnStart");
        if (Host.Find("btnCancel") != null) Host.Tap("btnCancel");
        Host.Wait(1);
        Assert.Equal(testLevel.Id, RaceManager.levelConfig.levelId);
        Assert.Equal(0, GameSettings.HasTestChance);
        Assert.True(testCar.Locked);

        Host.Reset();
        StartCommon(SCREEN_GARAGE);
        Host.Tap("btnTestDirve");
        Host.Wait(1);
        Assert.Equal(GiftInfoModel.GetGiftInfoByCarId(testCar.Id).Name, Host.Texts("ViewGift(Clone)/labelName").Single());
    }

    private static void OpenAssistantUpgrade()
    {
        Host.Tap("btnAssistant");
        Host.Wait(1);
    }

    [Fact]
    public void AssistantUpgradeCostsCoinsRaisesTheBonusesAndOffersCoinsWhenShort()
    {
        AssistantInfo next = null;
        StartCommon(SCREEN_HUB, () =>
        {
            next = AssistantInfoModel.NextAssistantInfo();
            GameSettings.CountCoin = (int)next.BuyInfo.Currency;
        });
        int level = GameSettings.AssistantLevel;
        OpenAssistantUpgrade();
        Assert.Equal(((int)next.BuyInfo.Currency).ToString(), Host.Texts("ViewAssistantUpgrade(Clone)/labelCost").Single());

        Host.Tap("ViewAssistantUpgrade(Clone)/btnUpgrade");
        Assert.Equal(0, GameSettings.CountCoin);
        Assert.Equal(level + 1, GameSettings.AssistantLevel);
        Assert.Equal("Lv." + (level + 1), Host.Texts("labelLevelCurrent").Single());
        AssistantInfo before = assistantRows[level - 1];
        AssistantInfo after = assistantRows[level];
        Assert.True(after.AdditionN2O + after.AdditionCoin > before.AdditionN2O + before.AdditionCoin);
        Assert.Equal(after.AdditionCoin, AssistantInfoModel.CurrentAssistantInfo.AdditionCoin);
        Assert.Equal(string.Format("+{0:F1}%", after.AdditionCoin * 100), Host.Texts("progressCoin/labelValue").Single());

        int price = (int)AssistantInfoModel.NextAssistantInfo().BuyInfo.Currency;
        Host.Tap("ViewAssistantUpgrade(Clone)/btnUpgrade");
        ShopInfo offer = ShopInfoModel.GetSuitedShopInfo(ShopInfo.TypeEnum.exchange.ToString(), price);
        Assert.Contains(i18n.GetString(offer.NameId), DialogText());
        Assert.Equal(level + 1, GameSettings.AssistantLevel);
    }

    /// <summary>
    /// Each car upgrade raises the performance at its price, never cheaper than the one before, up
    /// to the last level, which has no price; buying all levels left costs their coins in diamonds
    /// and fills the car. The assistant stops at its top level.
    /// </summary>
    [Fact]
    public void UpgradesRaiseThePerformanceAtRisingCostsAndStopAtTheLastLevel()
    {
        CarInfo wrangler = Car(CarInfoData.CAR_WRANGLER);
        StartCommon(SCREEN_GARAGE, () => { GameSettings.CountCoin = 10000000; GameSettings.CountDiamond = 10000; });
        int remainBefore = (int)wrangler.RemainUpgradeBuyInfo.Currency;
        Host.Tap("btnUpgrade");
        Host.Wait(1);

        int spent = 0;
        int lastCost = 0;
        for (int i = 1; i < wrangler.MaxspeedLevelCount; i++)
        {
            int cost = int.Parse(Host.Texts("itemMaxspeed/labelCost").Single());
            Assert.True(cost >= lastCost);
            int coins = GameSettings.CountCoin;
            int performance = wrangler.Performance;
            Host.Tap("itemMaxspeed/btnUpgrade");
            Assert.Equal(coins - cost, GameSettings.CountCoin);
            Assert.Equal(i, wrangler.LevelMaxspeed);
            Assert.True(wrangler.Performance > performance);
            Assert.Equal(string.Format(i18n.GetString(276), wrangler.Performance, wrangler.PerformanceMax), Host.Texts("labelPerformance").Single());
            spent += cost;
            lastCost = cost;
        }
        Assert.Equal(wrangler.MaxspeedLevelCount - 1, wrangler.LevelMaxspeed);
        Assert.Equal(i18n.GetString(310), Host.Texts("itemMaxspeed/labelCost").Single());
        int coinsAtTop = GameSettings.CountCoin;
        Host.Tap("itemMaxspeed/btnUpgrade");
        Assert.Equal(coinsAtTop, GameSettings.CountCoin);
        Assert.Equal(remainBefore - spent / 1000, (int)wrangler.RemainUpgradeBuyInfo.Currency);

        int diamonds = GameSettings.CountDiamond;
        int remain = (int)wrangler.RemainUpgradeBuyInfo.Currency;
        Host.Tap("btnUpgradeAll");
        Host.Tap("btnConfirm");
        Assert.Equal(diamonds - remain, GameSettings.CountDiamond);
        Assert.True(wrangler.IsAllFull);
        Assert.Null(Host.Find("btnUpgradeAll"));

        Host.Reset();
        StartCommon(SCREEN_HUB, () => { GameSettings.AssistantLevel = AssistantInfoModel.MaxLevel - 1; GameSettings.CountCoin = 10000000; });
        OpenAssistantUpgrade();
        Host.Tap("ViewAssistantUpgrade(Clone)/btnUpgrade");
        Host.Wait(1);
        Assert.Equal(AssistantInfoModel.MaxLevel, GameSettings.AssistantLevel);
        Assert.Null(Host.Find("ViewAssistantUpgrade(Clone)/btnUpgrade"));
        Assert.Null(AssistantInfoModel.NextAssistantInfo());
    }
}
