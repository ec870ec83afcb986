/*
 * Drives whole races through the host's taps, waits and lookups, then checks what the HUD, the
 * race state and the saved settings show. Select primes the static settings and appoints a level,
 * Start builds the hero and starts that level, and Race also skips the mode introduction, so the
 * three helpers are called in that order. Every test reads the race through the shared
 * RaceManager.instance. The tutorial tests step through hints with PlayTutorial, which uses
 * IsNewHint to tell when a new hint has finished typing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The race: loading, each mode's HUD and end, the props, the pause menu, the tutorial.</summary>
public class RaceTests : GameTest
{
    /// <summary>A returning player with props in stock, the level picked.</summary>
    private static LevelInfo Select(int levelId)
    {
        ReturningPlayer();
        // Five of each prop lets a test see one use as a drop to exactly 4, as the nitro and
        // magnet tests check.
        GameSettings.CountN2O = GameSettings.CountDash = GameSettings.CountMagnet = 5;
        LevelInfo level = LevelInfoModel.GetLevelInfoById(levelId);
        LevelInfoModel.AppointedLevel = level;
        // Passing false is what leaves the mode hint out of a later guide race (LEVEL_0 in the
        // guide steps test). It does not hide the mode introduction, which Start still waits for.
        GameSettings.SetFirstRaceOfMode(level.ModeId, false);
        return level;
    }

    /// <summary>Starts the level as CarController.StartGame does; the mode introduction is up after 3 s.</summary>
    private static void Start(LevelInfo level)
    {
        VehicleInfo hero = new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoModel.GetSelected());
        // The opponent count is the level's player array. The HUD later shows that count plus one
        // for the hero.
        RaceManager.StartLevel(RaceConfig.GetLevelConfig(level), hero, level.PlayerArray.Length);
        Host.Wait(3);
    }

    /// <summary>Starts the level and skips the mode introduction.</summary>
    private static RaceManager Race(int levelId)
    {
        Start(Select(levelId));
        // Skipping the introduction is what sets the status to Racing, so callers get a race
        // already under way.
        Host.Tap("btnSkip");
        Assert.Equal(RaceStatus.Racing, RaceManager.instance.Status);
        return RaceManager.instance;
    }

    [Fact]
    public void DontShowAgainStartsTheModesLaterRacesAtOnce()
    {
        LevelInfo level = Select(LevelInfoData.LEVEL_2);
        Start(level);
        // The hide button on the introduction both starts this race and is remembered for the
        // mode.
        Host.Tap("btnHide");
        Assert.Equal(RaceStatus.Racing, RaceManager.instance.Status);

        // No new Select comes before this, so the hide choice made above stays in the settings
        // that this second start reads.
        Start(level);
        Assert.Null(Host.Find("ViewRaceModeInfo(Clone)"));
        Assert.Equal(RaceStatus.Racing, RaceManager.instance.Status);
    }

    [Fact]
    public void StartFromEquipmentLoadsTheRaceAndNitroFires()
    {
        LevelInfo level = Select(LevelInfoData.LEVEL_1);
        // Index 20 makes CommonScene open on the car view, the same index ResultTests expects
        // together with ViewCar(Clone).
        SceneConstant.sceneIndex = 20;
        Engine.LoadScene("CommonScene");
        Host.Wait(1);
        Host.Tap("btnContinue");
        Host.Wait(1);
        Host.Tap("btnStart");

        // The map scene is named by the level's MapId. The wait allows up to 2 for the load.
        Assert.True(WaitUntil(() => Application.loadedLevelName == level.MapId, 2));
        Host.Wait(3);
        Assert.Equal(RaceConst.GetRaceModeName(level.ModeId), Text("labelTitle"));
        Host.Tap("btnSkip");
        Host.Tap("itemNitro");

        WMCar hero = RaceManager.instance.racer;
        Assert.True(hero.stockNitro.Running);
        // The stock of 5 set by Select drops by one per fired nitro, and both the setting and the
        // item's label show it.
        Assert.Equal(4, GameSettings.CountN2O);
        Assert.Equal("4", Text("itemNitro/labelCount"));
        Assert.Equal(1, hero.register.countN2OUse);
    }

    [Theory]
    [InlineData(LevelInfoData.LEVEL_1)]
    [InlineData(LevelInfoData.LEVEL_2)]
    [InlineData(LevelInfoData.LEVEL_3)]
    [InlineData(LevelInfoData.LEVEL_4)]
    [InlineData(LevelInfoData.LEVEL_7)]
    [InlineData(LevelInfoData.LEVEL_10)]
    public void HudShowsTheModesNameTipConditionAndCounters(int levelId)
    {
        LevelInfo level = Select(levelId);
        int mode = level.ModeId;
        Start(level);

        // Time attack shows its pass condition as a time string, while the other modes show the
        // raw number.
        object pass = mode == RaceConst.MODE_TIMEATTACK ? (object)Utils.ConvertTime2String(level.ConditionPass) : level.ConditionPass;
        // The condition text's string id is the base id offset by the mode id, so each mode has
        // its own format string.
        Assert.Equal(string.Format(i18n.GetString(StringData.STR_GAME_MODE_RANK_DESC + mode), pass), Text("labelCodition"));
        Assert.Equal(RaceConst.GetRaceModeName(mode), Text("labelRaceMode"));
        Assert.Equal(RaceConst.GetRaceModeTip(mode), Text("labelRaceTip"));
        // The lap label starts at 1 over the level's round count, e.g. "1/3" for three rounds.
        Assert.Equal("1/" + level.Round, Text("labelLap"));
        Host.Tap("btnSkip");
        Host.Wait(1);

        RaceUI_NGUI ui = RaceManager.instance.raceUI;
        switch (mode)
        {
            case RaceConst.MODE_CIRCUIT:
                Assert.Equal(RaceManager.instance.racer.register.rank.ToString(), ui.labelPosition.text);
                // The total counts the hero too: three opponents give "/  4".
                Assert.Equal("/  " + (level.PlayerArray.Length + 1), ui.labelPositionTotal.text);
                break;
            case RaceConst.MODE_TIMEATTACK:
                // The counter shows the seconds to the next checkpoint instead.
                Assert.Equal(((int)RaceManager.instance.checkpoints.LeftTime + 1).ToString(), ui.labelPosition.text);
                Assert.False(ui.labelRaceLeftTime.gameObject.activeSelf);
                break;
            case RaceConst.MODE_SURVIVAL:
                Assert.False(ui.labelPosition.gameObject.activeSelf);
                // The life sprite is 40 wide per life, so the width encodes the starting lives.
                Assert.Equal(40 * WMCar.START_LIVES, ui.spriteLifeCount.width);
                break;
            default:
                // Any other mode's counter starts at 0 over its pass condition.
                Assert.Equal("0", ui.labelPosition.text);
                Assert.Equal("/  " + level.ConditionPass, ui.labelPositionTotal.text);
                break;
        }
        if (mode != RaceConst.MODE_TIMEATTACK)
        {
            // One second has gone by since the skip, so the clock shows the limit less 1 s in
            // hundredths. A 90 s limit gives 8900.
            Assert.Equal(RaceUIBase.FormatSeconds(-1, (int)((level.TimeLimit - 1f) * 100)), ui.labelRaceLeftTime.text);
        }
    }

    /// <summary>The finish line, out of time (time attack's own clock, the HUD's), the last life; then the result.</summary>
    [Theory]
    [InlineData(LevelInfoData.LEVEL_1, "finish")]
    [InlineData(LevelInfoData.LEVEL_10, "finish")]
    [InlineData(LevelInfoData.LEVEL_2, "time")]
    [InlineData(LevelInfoData.LEVEL_4, "time")]
    [InlineData(LevelInfoData.LEVEL_7, "lives")]
    public void RaceEndsByTheModesRuleAndOpensTheResult(int levelId, string end)
    {
        RaceManager race = Race(levelId);
        RaceRegister hero = race.racer.register;
        // This places the hero 30 short of the full distance of laps times lap length, so the
        // finish comes within seconds.
        if (end == "finish") race.racer.currentDistance = RaceManager.levelConfig.laps * RaceManager.LAP_LENGTH - 30f;
        // A 2 s limit runs out almost at once, whichever clock the mode uses.
        if (end == "time") RaceManager.levelConfig.timeLimitation = 2f;
        if (end == "lives") hero.lifeCount = 1;

        // The end is waited for up to 20, and the message names the case on failure.
        Assert.True(WaitUntil(() => race.Status == RaceStatus.Finished, 20), end);
        // Only the finish-line case may mark the hero as arrived.
        Assert.Equal(end == "finish", hero.arrived);
        if (end == "lives") Assert.Equal(0, hero.lifeCount);
        // The result does not open at the end itself but only about 2 s later.
        Assert.Null(Host.Find("ViewResult(Clone)"));
        Host.Wait(2);
        Assert.Equal(race.registers.Length, Host.Texts("ItemPlayerResult(Clone)/labelRank").Count);
        // The registers come back sorted, ranked 1 to n in array order.
        Assert.Equal(Enumerable.Range(1, race.registers.Length), race.registers.Select(r => r.rank));
    }

    [Fact]
    public void ImpactCountsTheCarsTheDashWrecksAndGoesOnPastThePassCount()
    {
        RaceManager race = Race(LevelInfoData.LEVEL_3);
        RaceUI_NGUI ui = race.raceUI;
        // The super item fires the dash, and its full power time is then waited out.
        Host.Tap("itemSuper");
        Host.Wait(WMCar.POWER_TIME);

        int wrecked = race.racer.register.destoryCars;
        Assert.True(wrecked > 0);
        Assert.Equal(wrecked.ToString(), ui.labelPosition.text);
        // Red marks a wreck count still below the pass condition.
        Assert.Equal(Color.red, ui.labelPosition.color);
        // Forcing the count to the pass condition checks the colour switch without wrecking more
        // cars.
        race.racer.register.destoryCars = RaceManager.levelConfig.conditionPass;
        Host.Wait(0.1f);
        // At the pass count the label turns yellow while the race goes on, since impact does not
        // end there.
        Assert.Equal(Color.yellow, ui.labelPosition.color);
        Assert.Equal(RaceStatus.Racing, race.Status);
    }

    /// <summary>A stocked prop runs once per tap, its item showing the run left; none in stock offers a purchase.</summary>
    [Fact]
    public void ItemsFireTheirStockShowTheRunLeftAndABoxRollsAProp()
    {
        RaceManager race = Race(LevelInfoData.LEVEL_1);
        WMCar hero = race.racer;
        RaceUI_NGUI ui = race.raceUI;
        Host.Tap("itemMagnet");
        // A second tap while the magnet runs takes no further stock, so the count only drops from
        // 5 to 4.
        Host.Tap("itemMagnet");
        Assert.True(hero.stockMagnet.Running);
        Assert.Equal(4, GameSettings.CountMagnet);
        Host.Wait(1);
        // One second into the run the progress is partway, neither full nor empty.
        Assert.InRange(ui.itemMagnet.ItemProgress, 0.1f, 0.9f);
        // The run lasts the magnet's time plus the current assistant's addition, and progress is 0
        // once it is over.
        Host.Wait(WMCar.MAGNET_TIME + AssistantInfoModel.CurrentAssistantInfo.AdditionMagnet);
        Assert.Equal(0f, ui.itemMagnet.ItemProgress);

        GameSettings.CountDash = 0;
        Host.Tap("itemSuper");
        // With no dash in stock the tap starts nothing and opens a purchase dialog instead.
        Assert.False(hero.stockPower.Running);
        Assert.NotNull(Host.Find("DialogCommon(Clone)"));
        Host.Tap("btnCancel");

        Assert.Null(Host.Find("itemRandom"));
        // This puts the hero 5 short of the midpoint of a prop spacing, where the box item is
        // expected to come up.
        hero.currentDistance = PropPointManager.SPACING / 2f - 5f;
        Host.Wait(0.3f);
        Assert.NotNull(Host.Find("itemRandom"));
        Host.Wait(1);
        Assert.NotEqual(RaceConst.RandomProperty.NONE, hero.randomProperty);
        // The rolled prop's enum value indexes the sprite table that the random item shows.
        Assert.Equal(RaceConst.spriteProps[(int)hero.randomProperty], ui.itemRandom.spriteItem.spriteName);
    }

    [Fact]
    public void PauseHoldsTheRaceAndContinueResumesIt()
    {
        RaceManager race = Race(LevelInfoData.LEVEL_1);
        Host.Wait(1);
        Host.Tap("btnPause");
        float distance = race.racer.currentDistance;
        string left = Text("labelRaceLeftTime");
        Host.Wait(2);
        // While paused, both the distance and the clock label stay exactly as they were.
        Assert.Equal(distance, race.racer.currentDistance);
        Assert.Equal(left, Text("labelRaceLeftTime"));

        Host.Tap("btnResume");
        Host.Wait(1);
        Assert.Null(Host.Find("ViewPause(Clone)"));
        Assert.True(race.racer.currentDistance > distance);
        Assert.NotEqual(left, Text("labelRaceLeftTime"));
    }

    [Fact]
    public void PauseRestartStartsTheLevelAgain()
    {
        RaceManager race = Race(LevelInfoData.LEVEL_1);
        Host.Wait(3);
        Host.Tap("btnPause");
        Host.Tap("btnRestart");

        Assert.Null(Host.Find("ViewPause(Clone)"));
        Assert.Equal(RaceStatus.Racing, race.Status);
        // A restart resets the lap clock to the value FormatSeconds(1, 0) gives.
        Assert.Equal(RaceUIBase.FormatSeconds(1, 0), Text("labelLapTime"));
        Host.Wait(1);
        // After 1 s the hero is near the start again, not at the distance reached before the
        // restart.
        Assert.InRange(race.racer.currentDistance, 1f, 40f);
    }

    [Fact]
    public void PauseSettingsOpenOverThePauseMenuAndGoBackToIt()
    {
        RaceManager race = Race(LevelInfoData.LEVEL_1);
        Host.Tap("btnPause");
        Host.Tap("btnSetting");
        Assert.NotNull(Host.Find("ViewSetting(Clone)"));

        Host.Tap("titleBar/btnBack");
        Host.Wait(0.5f);
        Assert.Null(Host.Find("ViewSetting(Clone)"));
        Assert.NotNull(Host.Find("ViewPause(Clone)"));
        // Returning from settings leaves the race suspended, because the pause menu is still open.
        Assert.True(race.Suspended);
    }

    /// <summary>The loading scene shows a tip and the progress.</summary>
    [Fact]
    public void PauseQuitLoadsTheHubThroughTheLoadingScreen()
    {
        Race(LevelInfoData.LEVEL_1);
        Host.Tap("btnPause");
        Host.Tap("btnQuit");

        Assert.Equal("LoadingScene", Application.loadedLevelName);
        Engine.Frame();
        Assert.Contains(Text("labelTip"), TipInfoData.datas.Select(t => i18n.GetString(t.TipId)));
        // The loading label shows 0% on its first frame and 90% on the next.
        Assert.Equal("0%", Text("labelProgress"));
        Engine.Frame();
        Assert.Equal("90%", Text("labelProgress"));
        Host.Wait(1);
        Assert.Equal("CommonScene", Application.loadedLevelName);
        Assert.NotNull(Host.Find("btnOffline"));
    }

    /// <summary>
    /// Plays the tutorial: each hint read to its end, then the button it points at (or the screen)
    /// tapped, up to lastHint or the tutorial's end. Gives the hints and the distance at each.
    /// </summary>
    private static List<string> PlayTutorial(string lastHint, List<float> distances)
    {
        List<string> hints = new List<string>();
        // Waits up to 5 for the tutorial's controller to exist before any hint is read.
        Assert.True(WaitUntil(() => Object.FindObjectOfType<TutorialController>() != null, 5));
        // Each pass waits up to 60 for either a new, fully typed hint or the controller's removal.
        // The loop stops when no controller is left.
        while (WaitUntil(() => IsNewHint(hints) || Object.FindObjectOfType<TutorialController>() == null, 60)
            && Object.FindObjectOfType<TutorialController>() != null)
        {
            hints.Add(Text("labelChat"));
            distances.Add(RaceManager.instance.racer.currentDistance);
            // Taps the first of these objects that exists, so the turn collider and the selector
            // buttons take priority over the plain screen.
            Host.Tap(new[] { "turnLeftCollider", "btnSelectorCamera", "btnSelectorProp", "btnSelectorInput", "screen" }.First(n => Host.Find(n) != null));
            // Stops right after recording and tapping a hint whose text equals lastHint.
            if (hints.Last() == lastHint) break;
        }
        return hints;
    }

    private static bool IsNewHint(List<string> hints)
    {
        GameObject chat = Host.Find("objAssistant/labelChat");
        // A hint counts only once its writer has finished and its text differs from the last
        // recorded one, so a hint is never recorded twice.
        return chat != null && chat.GetComponent<RaceUI_LabelWriter>().Finished && chat.GetComponent<UILabel>().text != hints.LastOrDefault();
    }

    private static List<string> Hints(params int[] ids)
    {
        return ids.Select(i18n.GetString).ToList();
    }

    /// <summary>
    /// A new player's guide race: each hint comes in order when its moment comes (acceleration once
    /// the race runs, the magnet past 1400 m, ...), the input switch last on a tilting device.
    /// </summary>
    [Fact]
    public void GuideRaceTeachesStepByStepAndTheRaceRunsOn()
    {
        // Starting with no argument goes into the new player's guide race.
        Host.Start(null);
        // A downward gravity reading makes the device count as tilting, which brings in the input
        // step.
        Input.acceleration = new Vector3(0f, -1f, 0f);
        List<float> distances = new List<float>();

        List<string> hints = PlayTutorial(i18n.GetString(651), distances);
        // The next hint waits for the race to run: nothing of the tutorial can be tapped meanwhile.
        Assert.Null(Host.Find("screen"));
        hints.AddRange(PlayTutorial(i18n.GetString(658), distances));

        Assert.True(GameSettings.GravitySensorEnable);
        Assert.Equal(Hints(651, 656, 657, 659, 660, 661, 662, 658), hints);
        // The first hint comes before the car moves, and the second one only once it has.
        Assert.Equal(0f, distances[0]);
        Assert.True(distances[1] > 0f);
        // The sixth hint, 661, comes only past 1400.
        Assert.True(distances[5] > 1400f);
        Host.Tap("btnSwitchInput");
        Host.Wait(0.1f);
        // Switching to tilt input shows condition text 676, which is gone after 6 s.
        Assert.Equal(i18n.GetString(676), Text("labelCondition"));
        Host.Wait(6);
        Assert.Null(Host.Find("labelCondition"));
        Assert.Equal(RaceStatus.Racing, RaceManager.instance.Status);
        Assert.False(RaceManager.instance.Suspended);
    }

    /// <summary>Not the mode's first race: no mode hint; no tilting: no input steps; the race runs on.</summary>
    [Fact]
    public void GuideStepsLeaveOutTheModeHintAfterTheFirstRaceAndTheInputStepsWithoutTilt()
    {
        Select(LevelInfoData.LEVEL_0);
        // The guide is played on the level chosen by Select, whose mode is no longer on its first
        // race, and no tilt has been set.
        LevelInfoModel.PlayLevelGuide(true);

        List<string> hints = PlayTutorial(null, new List<float>());

        Assert.Equal(Hints(656, 657, 659, 660, 661, 662), hints);
        // The turn step raised both turn keys above its mask and put both back.
        RaceUI_NGUI hud = Object.FindObjectOfType<RaceUI_NGUI>();
        // The turn step raises both turn sprites and puts them back, so their depths match again.
        Assert.Equal(hud.spriteTurnRight.depth, hud.spriteTurnLeft.depth);
        Assert.Null(Object.FindObjectOfType<TutorialController>());
        float distance = RaceManager.instance.racer.currentDistance;
        Host.Wait(1);
        Assert.True(RaceManager.instance.racer.currentDistance > distance);
        Assert.NotNull(Host.Find("btnPause"));
    }

    [Fact]
    public void SkippingTheTutorialEndsTheGuideRace()
    {
        Host.Start(null);
        PlayTutorial(i18n.GetString(651), new List<float>());
        // The skip button under the camera object can take up to 20 to appear.
        Assert.True(WaitUntil(() => Host.Find("cameraObject/btnSkip") != null, 20));

        Host.Tap("cameraObject/btnSkip");
        Host.Tap("btnConfirm");
        Host.Wait(1);
        Assert.Equal("CommonScene", Application.loadedLevelName);
        // Skipping counts as finishing the first guide, so it is not offered again.
        Assert.False(GuideConstant.NeedShowGuideOne());
    }
}
