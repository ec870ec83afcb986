/*
 * Plays the CommonScene through the Host as a returning player and checks the screens, dialogs and
 * saved values that taps, swipes and back presses leave behind. Most tests start with StartCommon:
 * it reloads the save and re-syncs the chapter locks, marks the guides and today's sign-in done,
 * runs an optional setup, and only then loads the screen. Setup values are therefore in place
 * before the scene reads them. A few tests call the level, chapter and medal models directly
 * instead of tapping. Dispose resets the assistant's kept bonuses before the base class checks
 * that the game logged no errors.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The CommonScene's screens: the hub (screen 0), the daily sign-in, level select and detail
/// (screen 10), the garage (screen 20) with its equipment panel, and the assistant upgrade; and
/// the unlock, medal, purchase and upgrade rules they rest on.
/// </summary>
public class HubTests : GameTest
{
    /// <summary>The assistant's bonuses are kept from their first read on: a new player's again after.</summary>
    public override void Dispose()
    {
        // Upgrading with the first table row resets the bonuses that CurrentAssistantInfo kept.
        // Without this, a test that raised the assistant would carry its bonuses into the next
        // test.
        AssistantInfoModel.CurrentAssistantInfo.Upgrade(AssistantInfoData.datas[0]);
        base.Dispose();
    }

    /// <summary>
    /// This test's save; the chapter table keeps the lock it read when it was built, so it reads
    /// it again.
    /// </summary>
    private static void LoadSave()
    {
        GameSettings.LoadData();
        // LoadData rereads the save, but each ChapterInfo keeps the Locked flag it had when the
        // table was built. Copying GetChapterLocked into it makes level select and the unlock
        // checks see this test's save.
        foreach (ChapterInfo chapter in ChapterInfoData.datas) chapter.Locked = GameSettings.GetChapterLocked(chapter);
        // Clears a level appointed by an earlier step, so screens that read AppointedLevel start
        // without one.
        LevelInfoModel.AppointedLevel = null;
    }

    /// <summary>The CommonScene on that screen for a returning player.</summary>
    private static void StartCommon(int screen, Action setup = null)
    {
        LoadSave();
        ReturningPlayer();
        // Setup runs after ReturningPlayer and before the scene loads, so what it sets (coins,
        // unlocked levels, a notice) is what the screen reads on opening.
        if (setup != null) setup();
        // Only the hub is loaded twice. LEVELS and GARAGE open with a single load, so a first-load
        // dialog there is still up, as in ANewChapterIsAnnouncedOnceAndThenOpen.
        if (screen == HUB) OpenHub();
        else OpenCommonScene(screen);
    }

    private static void TapWait(string name)
    {
        Host.Tap(name);
        // One second of frames lets a screen that opens or closes over several frames finish
        // before the test looks.
        Host.Wait(1);
    }

    private static LevelInfo Level(int id)
    {
        return LevelInfoModel.GetLevelInfoById(id);
    }

    private static CarInfo Car(int id)
    {
        return CarInfoModel.GetCarInfo(id);
    }

    private static int LitStars(string path)
    {
        // Counts the widget's stars whose sprite is star_on; a star with any other sprite counts
        // as unlit.
        return Host.Find(path).GetComponent<ItemStarListWidget>().imgStarArray.Count(s => s.spriteName == "star_on");
    }

    /// <summary>
    /// Each row gives a hub button, the object that must exist after tapping it, and a gift table
    /// index whose Name the gift view must show, or -1 where no gift name is checked.
    /// </summary>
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
    public void HubButtonOpensItsScreenOrDialog(string button, string screen, int gift)
    {
        // Online, with and without the game's server, is NetworkTests'.
        StartCommon(HUB, () => GameSettings.NoticeContent = "notice text");
        // The screen must be absent before the tap, so finding it afterwards shows that this tap
        // opened it.
        Assert.Null(Host.Find(screen));
        Assert.Null(Host.Find("btnComment"));

        Host.Tap(button);
        Host.Wait(2);

        Assert.NotNull(Host.Find(screen));
        // Only rows with gift >= 0 check the name, against that gift table row.
        if (gift >= 0) Assert.Equal(GiftInfoData.datas[gift].Name, Text("ViewGift(Clone)/labelName"));
        // The notice dialog must show exactly the NoticeContent set in the setup.
        if (button == "btnNotice") Assert.Equal("notice text", DialogText());
    }

    /// <summary>The day's first start picks a test car the player lacks: the hub offers its drive.</summary>
    [Fact]
    public void HubTestDriveShowsFromTheDaysFirstStartAndOpensTheTestCar()
    {
        LoadSave();
        ReturningPlayer();
        // Unlike StartCommon, this loads the hub only once, so the scene still sees the day's
        // first start and its test-drive button is there.
        OpenCommonScene(HUB);

        TapWait("btnTestDirve");
        Assert.NotNull(Host.Find("ViewCar(Clone)"));
        Assert.True(LevelInfoModel.GetSelected().IsTestLevel);
    }

    [Fact]
    public void HubBackAsksToQuitAndConfirmQuits()
    {
        StartCommon(HUB);
        Host.Back();
        // DialogText reads the topmost common dialog, so the quit question must be the last dialog
        // opened.
        Assert.Equal(i18n.GetString(553), DialogText());
        TapWait("btnConfirm");
        Assert.True(Engine.QuitRequested);
    }

    /// <summary>
    /// The last sign-in daysAgo calendar days back, minutes earlier in that day (later where that
    /// would leave the day), with the cycle day and streak it gave.
    /// </summary>
    private static void SetLastSignIn(int daysAgo, int minutes, int count, int streak)
    {
        DateTime day = DateTime.Now.AddDays(-daysAgo);
        DateTime last = day.AddMinutes(-minutes);
        // Example: run at 00:30 with daysAgo 1 and minutes 60, yesterday minus 60 minutes is 23:30
        // the day before, a different date, so last becomes yesterday 01:30. Run at 15:00, it
        // stays yesterday 14:00.
        if (last.Date != day.Date) last = day.AddMinutes(minutes);
        GameSettings.SignInDataTime = SignInTime(last);
        GameSettings.CountSignIn = count;
        GameSettings.CountSigninContinue = streak;
    }

    [Fact]
    public void LoginAwardGivesTheDaysRewardOnceADay()
    {
        // The award must be coins so that CountCoin can measure it. After a sign-in yesterday with
        // count 1 and streak 4, signing in must pay this row's award and leave count 2 and streak
        // 5.
        DailyInfo day3 = DailyInfoData.datas[2];
        Assert.Equal("coin", day3.AwardType);
        StartCommon(HUB, () => SetLastSignIn(1, 60, 1, 4));
        int coins = GameSettings.CountCoin;

        Host.Tap("btnLoginAward");
        // Before the tap, labelContinue already shows the streak this sign-in makes: 4 + 1 = 5.
        Assert.Equal(string.Format(i18n.GetString(1), 5), Text("labelContinue"));
        TapWait("btnSignIn");
        Assert.Null(Host.Find("ViewSignIn(Clone)"));
        Assert.Equal(coins + day3.AwardCount, GameSettings.CountCoin);
        Assert.Equal(new[] { 2, 5 }, new[] { GameSettings.CountSignIn, GameSettings.CountSigninContinue });

        // A second tap on the same day opens the view without btnSignIn and pays nothing more.
        Host.Tap("btnLoginAward");
        Assert.NotNull(Host.Find("ViewSignIn(Clone)"));
        Assert.Null(Host.Find("btnSignIn"));
        Assert.Equal(coins + day3.AwardCount, GameSettings.CountCoin);
    }

    [Fact]
    public void LevelSelectPagesMoveLockedLevelsStayShutAndALevelOpensItsDetail()
    {
        StartCommon(LEVELS);
        // The page label reads current/total; with three pages the first shows "1/3".
        string pages = "/" + LevelInfoModel.GetLevelPageCount();
        Assert.Equal("1" + pages, Text("labelPage"));

        TapWait("btnNext");
        Assert.Equal("2" + pages, Text("labelPage"));
        // In this fresh save the second chapter (itemChapter1) is still locked, so its lock title
        // shows.
        Assert.Equal(i18n.GetString(189), Text("itemChapter1/labelLockTitle"));
        // A tap on a level of the locked chapter. It must not throw, or Dispose fails, and the
        // swipes after it must still turn pages.
        Host.Tap("itemChapter1/panLevel/itemLevel0");
        // A swipe from x 200 to 700 goes back one page, and from 700 to 200 goes forward. Each
        // gets a second to settle.
        Host.Swipe(200, 700);
        Host.Wait(1);
        Assert.Equal("1" + pages, Text("labelPage"));
        Host.Swipe(700, 200);
        Host.Wait(1);
        Assert.Equal("2" + pages, Text("labelPage"));
        TapWait("btnPrev");
        Assert.Equal("1" + pages, Text("labelPage"));

        // itemLevel1 (the second level) is locked and opens no detail. itemLevel0 opens the detail
        // and becomes AppointedLevel.
        Host.Tap("itemChapter0/panLevel/itemLevel1");
        Assert.Null(Host.Find("ViewLevelDetail(Clone)"));
        TapWait("itemChapter0/panLevel/itemLevel0");
        Assert.NotNull(Host.Find("ViewLevelDetail(Clone)"));
        Assert.Same(Level(LevelInfoData.LEVEL_1), LevelInfoModel.AppointedLevel);
    }

    [Fact]
    public void ANewChapterIsAnnouncedOnceAndThenOpen()
    {
        LevelInfo first = null;
        // first is assigned inside the setup lambda, which runs before the scene loads, so the
        // assert below can read it.
        StartCommon(LEVELS, () => GameSettings.UnlockLevel(first = Level(LevelInfoData.LEVEL_10)));
        // Unlocking LEVEL_10 makes its chapter new, so the first load announces it by the
        // chapter's name.
        Assert.Equal(string.Format(i18n.GetString(550), i18n.GetString(first.ChapterId)), DialogText());
        Host.Tap("btnConfirm");

        // Reloading the scene without StartCommon shows that the announcement is not repeated.
        Engine.LoadScene("CommonScene");
        Host.Wait(1);
        Assert.Null(DialogText());
        TapWait("btnNext");
        // Chapter 1 now has no lock title, and tapping its first level appoints LEVEL_10.
        Assert.Empty(Host.Texts("itemChapter1/labelLockTitle"));
        Host.Tap("itemChapter1/panLevel/itemLevel0");
        Assert.Same(first, LevelInfoModel.AppointedLevel);
    }

    /// <summary>
    /// A first pass opens the next racing level; an open special level (it needs a given car) does
    /// not hold up the one after it; a chapter's first level opens the chapter; the last level
    /// opens nothing.
    /// </summary>
    [Fact]
    public void PassingALevelUnlocksTheNextRacingLevelAndItsChapter()
    {
        LoadSave();
        Func<int, bool> locked = id => Level(id).LockedLevel;
        ChapterInfo chapter2 = ChapterInfoData.datas[ChapterInfoData.CHAPTER_2];
        LevelInfoModel.GetLevelPageCount();
        // Fresh save: LEVEL_1 is open, while LEVEL_2, LEVEL_10 and chapter 2 are locked.
        Assert.Equal(new[] { false, true, true, true }, new[] { locked(LevelInfoData.LEVEL_1), locked(LevelInfoData.LEVEL_2), locked(LevelInfoData.LEVEL_10), chapter2.Locked });

        LevelInfoModel.AppointedLevel = Level(LevelInfoData.LEVEL_7);
        // Passing LEVEL_7 must open both LEVEL_8 and LEVEL_9. LEVEL_10 and chapter 2 stay locked
        // and no chapter is marked new.
        LevelInfoModel.UnlockNextLevel();
        Assert.Equal(new[] { false, false, true, true }, new[] { locked(LevelInfoData.LEVEL_8), locked(LevelInfoData.LEVEL_9), locked(LevelInfoData.LEVEL_10), chapter2.Locked });
        Assert.Empty(GameSettings.ChapterNew);

        LevelInfoModel.AppointedLevel = Level(LevelInfoData.LEVEL_9);
        // Passing LEVEL_9 opens LEVEL_10 and its chapter, which ChapterNew records as the
        // chapter's Id text. LEVEL_11 stays locked.
        LevelInfoModel.UnlockNextLevel();
        Assert.Equal(new[] { false, true, false }, new[] { locked(LevelInfoData.LEVEL_10), locked(LevelInfoData.LEVEL_11), chapter2.Locked });
        Assert.Equal(chapter2.Id.ToString(), GameSettings.ChapterNew);

        LevelInfoModel.AppointedLevel = Level(LevelInfoData.LEVEL_60);
        // Passing LEVEL_60 must leave chapter 3 locked.
        LevelInfoModel.UnlockNextLevel();
        Assert.True(ChapterInfoData.datas[ChapterInfoData.CHAPTER_3].Locked);
    }

    /// <summary>
    /// A level keeps its best medal count, the medal total grows by the gain only, and level select
    /// shows the best; no record before a first pass.
    /// </summary>
    [Fact]
    public void ALevelKeepsItsBestMedalsAndLevelSelectShowsThem()
    {
        LoadSave();
        LevelInfo level = Level(LevelInfoData.LEVEL_1);
        int medals = GameSettings.CountMedal;
        // A negative record means the level has not been passed.
        Assert.True(GameSettings.GetLevelRecord(level.Id) < 0);

        GameSettings.SetLevelMedal(level, 2);
        // Setting 2 and then 1 keeps the best at 2 and adds 2 to CountMedal. Setting 3 after that
        // adds only the gain of 1, for medals + 3.
        GameSettings.SetLevelMedal(level, 1);
        Assert.Equal(new[] { 2, medals + 2 }, new[] { GameSettings.GetLevelMedal(level.Id), GameSettings.CountMedal });
        GameSettings.SetLevelMedal(level, 3);
        Assert.Equal(medals + 3, GameSettings.CountMedal);

        // StartCommon reloads the save, so the stars and IsPass come from the stored medals.
        StartCommon(LEVELS);
        Assert.Equal(3, LitStars("itemChapter0/panLevel/itemLevel0/itemMedal"));
        Assert.True(Level(LevelInfoData.LEVEL_1).IsPass);
    }

    [Fact]
    public void LevelDetailShowsModeConditionsRivalsStarsAndAwardsAndStartGoesToTheGarage()
    {
        LevelInfo level = null;
        // LEVEL_2 is unlocked in the setup so that its item, itemLevel1, opens the detail.
        StartCommon(LEVELS, () => GameSettings.UnlockLevel(level = Level(LevelInfoData.LEVEL_2)));
        TapWait("itemChapter0/panLevel/itemLevel1");

        Assert.Equal(i18n.GetString(level.ModeInfo.NameId), Text("labelMode"));
        Assert.Contains(level.GetConditionPassShow(), Text("labelModeDesc"));
        // Rivals are compared in order: itemPlayer1 must show PlayerArray[0]'s name, and so on.
        Assert.Equal(level.PlayerArray.Select(p => p.Name), level.PlayerArray.Select((p, i) => Text("itemPlayer" + (i + 1) + "/labelName")));
        Assert.Equal(level.Difficulty, LitStars("ViewLevelDetail(Clone)/itemStarList"));
        // The three condition labels must match GetConditionShowByIndex for 0, 1 and 2.
        Assert.Equal(new[] { 0, 1, 2 }.Select(level.GetConditionShowByIndex), new[] { 0, 1, 2 }.Select(i => Text("labelConditionArray" + i)));
        // Only the end of the label is checked, so text before the coin count is allowed.
        Assert.EndsWith(level.AwardInfo.GetAward2Result(0).ToString(), Text("labelCoinArray0"));

        TapWait("btnChoose");
        Assert.Null(Host.Find("ViewLevel(Clone)"));
        Assert.NotNull(Host.Find("ViewCar(Clone)"));
        Assert.Same(level, LevelInfoModel.GetSelected());
    }

    [Fact]
    public void GarageBrowsesAcrossClassesAndStopsAtTheFirstAndLastCar()
    {
        StartCommon(GARAGE);
        // The garage opens on the Wrangler with no previous button, as the first car.
        Assert.Equal(i18n.GetString(Car(CarInfoData.CAR_WRANGLER).NameId), Text("labelCarName"));
        Assert.Null(Host.Find("btnPrev"));

        // One tap per car in class 0 must land on the first car of class 1, so browsing crosses
        // from one class row to the next.
        foreach (CarInfo car in CarInfoData.datas[0]) Host.Tap("btnNext");
        Assert.Same(CarInfoData.datas[1][0], CarInfoModel.GetMainCarInfo());
        Host.Tap("btnPrev");
        Assert.Same(CarInfoData.datas[0].Last(), CarInfoModel.GetMainCarInfo());
        Assert.Equal(i18n.GetString(CarInfoModel.GetMainCarInfo().NameId), Text("labelCarName"));

        // Taps until btnNext is gone. The cap of 20 ends the loop if the button never disappears,
        // and the car reached must be the last of the last class.
        for (int taps = 0; Host.Find("btnNext") != null && taps < 20; taps++) Host.Tap("btnNext");
        Assert.Same(CarInfoData.datas.Last().Last(), CarInfoModel.GetMainCarInfo());
        Assert.NotNull(Host.Find("btnPrev"));
    }

    /// <summary>
    /// With the price in diamonds the car is unlocked and the price taken; one short, diamonds are
    /// offered (for money, which the device's billing refuses) and the car stays locked.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void GarageBuysACarWithEnoughDiamondsElseOffersDiamonds(int diamondsShort)
    {
        CarInfo ae86 = Car(CarInfoData.CAR_AE86);
        int price = (int)BuyInfoModel.GetInfo(ae86.BuyId).Currency;
        // Diamonds are set to the price, or one under it in the diamondsShort 1 row.
        StartCommon(GARAGE, () => GameSettings.CountDiamond = price - diamondsShort);
        Host.Tap("btnNext");
        Assert.Equal(price.ToString(), Text("labelPrice"));

        Host.Tap("btnBuy");
        // With enough diamonds, confirming unlocks the car, takes the balance to price - price =
        // 0, and removes btnBuy.
        TapWait("btnConfirm");
        if (diamondsShort == 0)
        {
            Assert.False(ae86.Locked);
            Assert.Equal(0, GameSettings.CountDiamond);
            Assert.Null(Host.Find("btnBuy"));
            return;
        }
        // One diamond short, the dialog must name the diamond shop item GetSuitedShopInfo picks
        // for a shortfall of 1. After confirming, the car stays locked and the diamonds are
        // unchanged.
        ShopInfo offer = ShopInfoModel.GetSuitedShopInfo(ShopInfo.TypeEnum.diamond.ToString(), diamondsShort);
        Assert.Contains(i18n.GetString(offer.NameId), DialogText());
        TapWait("btnConfirm");
        Assert.True(ae86.Locked);
        Assert.Equal(price - diamondsShort, GameSettings.CountDiamond);
    }

    [Fact]
    public void GaragePaintIsBoughtPutOnTheCarAndSaved()
    {
        CarInfo wrangler = Car(CarInfoData.CAR_WRANGLER);
        PaintInfo[] paints = PaintInfoModel.GetPaintList(wrangler.Id);
        // The first paint with BuyId >= 0 is the one that costs, and its price comes from its buy
        // info.
        int bought = Array.FindIndex(paints, p => p.BuyId >= 0);
        int price = (int)BuyInfoModel.GetInfo(paints[bought].BuyId).Currency;
        // Both currencies are set to the price, so whichever one the paint costs, the sum after
        // buying is 2 × price - price = price.
        StartCommon(GARAGE, () => { GameSettings.CountCoin = price; GameSettings.CountDiamond = price; });

        TapWait("btnPaint");
        Host.Tap("btnPaintArray" + bought);
        Host.Tap("btnConfirm");
        Assert.Equal(price, GameSettings.CountCoin + GameSettings.CountDiamond);
        // Reloading the save shows that the bought paint was stored as the car's current paint.
        LoadSave();
        Assert.Same(paints[bought], wrangler.PaintCurrent);

        Host.Tap("btnPaintArray1");
        Assert.Same(paints[1], wrangler.PaintCurrent);
        // Switching to paint 1 and back to the bought paint must charge nothing, so the sum stays
        // at price.
        Host.Tap("btnPaintArray" + bought);
        Assert.Same(paints[bought], wrangler.PaintCurrent);
        Assert.Equal(price, GameSettings.CountCoin + GameSettings.CountDiamond);
    }

    [Fact]
    public void GarageTestDriveRacesTheTestCarOnceAndThenOffersItsGift()
    {
        CarInfo testCar = Car(CarInfoData.CAR_X6);
        // A test chance of 1 with the X6 as the test car gives the garage its test-drive button.
        StartCommon(GARAGE, () => { GameSettings.HasTestChance = 1; GameSettings.TestCarId = testCar.Id; });

        TapWait("btnTestDirve");
        LevelInfo testLevel = LevelInfoModel.GetSelected();
        Assert.True(testLevel.IsTestLevel);
        Assert.Equal(i18n.GetString(testCar.NameId), Text("labelCarName"));
        // btnNext is gone, so browsing is off while the test car is shown.
        Assert.Null(Host.Find("btnNext"));
        TapWait("btnContinue");
        Host.Tap("btnClose");
        Host.Tap("btnStart");
        // A cancel button may appear after start; it is tapped away when present.
        if (Host.Find("btnCancel") != null) Host.Tap("btnCancel");
        Host.Wait(1);
        Assert.Equal(testLevel.MapId, Application.loadedLevelName);
        Assert.Equal(0, GameSettings.HasTestChance);
        // The race loads the test level's map and uses up the chance, and the car stays locked.
        Assert.True(testCar.Locked);

        Host.Reset();
        StartCommon(GARAGE);
        TapWait("btnTestDirve");
        // After Host.Reset the chance is spent, so the test-drive button now opens the car's gift.
        Assert.Equal(GiftInfoModel.GetGiftInfoByCarId(testCar.Id).Name, Text("ViewGift(Clone)/labelName"));
    }

    [Fact]
    public void EquipmentBuysItemsAndTheItemPackOpensTheAssistantAndStartsTheLevelsRace()
    {
        StartCommon(GARAGE, () =>
        {
            GameSettings.CountCoin = 100000;
            GameSettings.CountDiamond = 1000;
            // Plenty of coins and diamonds, and LEVEL_2 appointed, so btnContinue leads to the
            // equipment for that level.
            LevelInfoModel.AppointedLevel = Level(LevelInfoData.LEVEL_2);
        });
        TapWait("btnContinue");
        Assert.NotNull(Host.Find("ViewCarEquip(Clone)"));
        // The equipment panel opens with a gift view over it, which is closed before buying.
        Assert.NotNull(Host.Find("ViewGift(Clone)"));
        TapWait("btnClose");
        Assert.Null(Host.Find("ViewGift(Clone)"));
        // These counts, taken after the gift is closed, are the baseline for each equipment row.
        int[] counts = EquipInfoData.datas.Select(e => e.Count).ToArray();

        Host.Tap("itemEquipment0/btnBuy");
        Host.Tap("btnConfirm");
        Assert.True(EquipInfoData.datas[0].Count > counts[0]);
        // The count label must be that text followed by the new count.
        Assert.Equal(i18n.GetString(563) + EquipInfoData.datas[0].Count, Text("itemEquipment0/labelCount"));

        TapWait("btnItempack");
        Assert.Equal(GiftInfoModel.GetGiftInfoById(0).Name, Text("ViewGift(Clone)/labelName"));
        Host.Tap("btnGet");
        TapWait("btnConfirm");
        // Rows 1 onward are checked against the baseline, because row 0 was already raised by the
        // single purchase.
        Assert.All(Enumerable.Range(1, counts.Length - 1), i => Assert.True(EquipInfoData.datas[i].Count > counts[i]));

        TapWait("ViewCarEquip(Clone)/btnUpgrade");
        Assert.NotNull(Host.Find("ViewAssistantUpgrade(Clone)"));
        Host.Back();
        Host.Wait(1);
        Assert.Null(Host.Find("ViewAssistantUpgrade(Clone)"));

        TapWait("btnStart");
        Assert.Same(Level(LevelInfoData.LEVEL_2), LevelInfoModel.GetSelected());
        Assert.Equal(Level(LevelInfoData.LEVEL_2).MapId, RaceManager.levelConfig.sceneName);
        // Start must select LEVEL_2, give RaceManager its map and leave the CommonScene.
        Assert.NotEqual("CommonScene", Application.loadedLevelName);
    }

    [Fact]
    public void AssistantUpgradeCostsCoinsRaisesTheBonusesAndOffersCoinsWhenShort()
    {
        // Coins are set to exactly the next level's cost, so the upgrade takes the balance to 0.
        StartCommon(HUB, () => GameSettings.CountCoin = (int)AssistantInfoModel.NextAssistantInfo().BuyInfo.Currency);
        int level = GameSettings.AssistantLevel;
        int cost = GameSettings.CountCoin;
        TapWait("btnAssistant");
        Assert.Equal(cost.ToString(), Text("ViewAssistantUpgrade(Clone)/panLevelNext/labelCost"));

        Host.Tap("ViewAssistantUpgrade(Clone)/btnUpgrade");
        Assert.Equal(new[] { 0, level + 1 }, new[] { GameSettings.CountCoin, GameSettings.AssistantLevel });
        Assert.Equal("Lv." + (level + 1), Text("labelLevelCurrent"));
        AssistantInfo before = AssistantInfoData.datas[level - 1];
        // At level L the current row is datas[L - 1] before the upgrade and datas[L] after it;
        // from level 1 that means rows 0 and 1.
        AssistantInfo after = AssistantInfoData.datas[level];
        Assert.True(after.AdditionN2O + after.AdditionCoin > before.AdditionN2O + before.AdditionCoin);
        Assert.Equal(after.AdditionCoin, AssistantInfoModel.CurrentAssistantInfo.AdditionCoin);
        // AdditionCoin is a fraction shown as a percent with one decimal, so 0.05 shows as
        // "+5.0%".
        Assert.Equal(string.Format("+{0:F1}%", after.AdditionCoin * 100), Text("progressCoin/labelValue"));

        int price = (int)AssistantInfoModel.NextAssistantInfo().BuyInfo.Currency;
        Host.Tap("ViewAssistantUpgrade(Clone)/btnUpgrade");
        // With 0 coins the next upgrade can't be paid. The dialog must name the exchange shop item
        // suited to its price, and the level stays at L + 1.
        ShopInfo offer = ShopInfoModel.GetSuitedShopInfo(ShopInfo.TypeEnum.exchange.ToString(), price);
        Assert.Contains(i18n.GetString(offer.NameId), DialogText());
        Assert.Equal(level + 1, GameSettings.AssistantLevel);
    }

    /// <summary>
    /// Each car upgrade raises the performance at its price, never below the one before, up to the
    /// last level, which has no price; all levels left cost their coins in diamonds and fill the
    /// car. The assistant stops at its top level.
    /// </summary>
    [Fact]
    public void UpgradesRaiseThePerformanceAtRisingCostsAndStopAtTheLastLevel()
    {
        CarInfo wrangler = Car(CarInfoData.CAR_WRANGLER);
        // Far more coins and diamonds than all the upgrades need.
        StartCommon(GARAGE, () => { GameSettings.CountCoin = 10000000; GameSettings.CountDiamond = 10000; });
        // The diamond price of every upgrade still left. It is tracked below as coin upgrades are
        // bought.
        int remain = (int)wrangler.RemainUpgradeBuyInfo.Currency;
        Assert.Equal(i18n.GetString(281) + i18n.GetString(564) + i18n.GetString(282), Text("labelCrash"));
        // Every car's crash level count must be between 1 and 3.
        Assert.All(CarInfoData.datas.SelectMany(row => row), car => Assert.InRange(car.CrashLevelCount, 1, 3));
        TapWait("btnUpgrade");

        int lastCost = 0;
        // Buys levels 1 to MaxspeedLevelCount - 1. After the last one, the cost label shows text
        // instead of a number.
        for (int i = 1; i < wrangler.MaxspeedLevelCount; i++)
        {
            int cost = int.Parse(Text("itemMaxspeed/labelCost"));
            int coins = GameSettings.CountCoin;
            int performance = wrangler.Performance;
            Host.Tap("itemMaxspeed/btnUpgrade");
            Assert.True(cost >= lastCost);
            Assert.Equal(new[] { coins - cost, i }, new[] { GameSettings.CountCoin, wrangler.LevelMaxspeed });
            Assert.True(wrangler.Performance > performance);
            Assert.Equal(string.Format(i18n.GetString(276), wrangler.Performance, wrangler.PerformanceMax), Text("labelPerformance"));
            // The test expects the remaining diamond price to drop by cost / 1000 in integer
            // division, so a 2500-coin step takes off 2.
            remain -= cost / 1000;
            lastCost = cost;
        }
        Assert.Equal(i18n.GetString(310), Text("itemMaxspeed/labelCost"));
        int coinsAtTop = GameSettings.CountCoin;
        Host.Tap("itemMaxspeed/btnUpgrade");
        // At the top, a tap takes no coins, and the remaining price must equal the tracked sum.
        Assert.Equal(coinsAtTop, GameSettings.CountCoin);
        Assert.Equal(remain, (int)wrangler.RemainUpgradeBuyInfo.Currency);

        int diamonds = GameSettings.CountDiamond;
        Assert.False(TaskInfoModel.GetTaskInfoById(TaskInfoData.MISSION_18).IsCompleted);
        Host.Tap("btnUpgradeAll");
        Host.Tap("btnConfirm");
        // Upgrade-all must charge exactly the remaining price, fill the car, change the last part
        // of the crash text, remove its button and complete MISSION_18, which was open before.
        Assert.Equal(diamonds - remain, GameSettings.CountDiamond);
        Assert.True(wrangler.IsAllFull);
        Assert.Equal(i18n.GetString(281) + i18n.GetString(564) + i18n.GetString(284), Text("labelCrash"));
        Assert.Null(Host.Find("btnUpgradeAll"));
        Assert.True(TaskInfoModel.GetTaskInfoById(TaskInfoData.MISSION_18).IsCompleted);

        Host.Reset();
        // One level below the assistant's maximum, with enough coins, a single upgrade reaches the
        // top.
        StartCommon(HUB, () => { GameSettings.AssistantLevel = AssistantInfoModel.MaxLevel - 1; GameSettings.CountCoin = 10000000; });
        TapWait("btnAssistant");
        TapWait("ViewAssistantUpgrade(Clone)/btnUpgrade");
        Assert.Equal(AssistantInfoModel.MaxLevel, GameSettings.AssistantLevel);
        // At the top there is no upgrade button, no next info and no next-level label, and this
        // still holds after closing and reopening the view.
        Assert.Null(Host.Find("ViewAssistantUpgrade(Clone)/btnUpgrade"));
        Assert.Null(AssistantInfoModel.NextAssistantInfo());
        Assert.Empty(Host.Texts("labelLevelNext"));
        Host.Back();
        Host.Wait(1);
        TapWait("btnAssistant");
        Assert.Equal("Lv." + AssistantInfoModel.MaxLevel, Text("labelLevelCurrent"));
        Assert.Empty(Host.Texts("labelLevelNext"));
    }
}
