using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The race: loading into it, the HUD of each mode, the props, the modes' ends, the pause menu and
/// the guide level's tutorial, played through the race scenes.
/// </summary>
public class RaceTests : GameTest
{
    /// <summary>A returning player with the guides done, props in stock, the level picked.</summary>
    private static LevelInfo Select(int levelId)
    {
        GameSettings.LoadData();
        GuideConstant.FinishGuideOne();
        GuideConstant.FinishGuideSimple();
        GameSettings.CountN2O = GameSettings.CountDash = GameSettings.CountMagnet = 5;
        LevelInfo level = LevelInfoModel.GetLevelInfoById(levelId);
        LevelInfoModel.AppointedLevel = level;
        GameSettings.SetFirstRaceOfMode(level.ModeId, false);
        return level;
    }

    /// <summary>Starts the level as CarController.StartGame does and skips the mode introduction.</summary>
    private static RaceManager Race(int levelId)
    {
        LevelInfo level = Select(levelId);
        VehicleInfo hero = new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoModel.GetSelected());
        RaceManager.StartLevel(RaceConfig.GetLevelConfig(level), hero, level.PlayerArray.Length);
        Host.Wait(3);
        Host.Tap("btnSkip");
        Assert.Equal(RaceStatus.Racing, RaceManager.instance.Status);
        return RaceManager.instance;
    }

    private static string Text(string name)
    {
        List<string> t = Host.Texts(name); Assert.True(t.Count == 1, name + "\n" + Host.Screen()); return t[0];
    }

    [Fact]
    public void StartFromEquipmentLoadsTheRaceAndNitroFires()
    {
        LevelInfo level = Select(LevelInfoData.LEVEL_1);
        SceneConstant.sceneIndex = 20;
        Engine.LoadScene("CommonScene");
        Host.Wait(1);
        Host.Tap("btnContinue");
        Host.Wait(1);
        Host.Tap("btnStart");

        Assert.True(Engine.RunUntil(() => Application.loadedLevelName == level.MapId, 2));
        Host.Wait(3);
        Assert.Equal(RaceConst.GetRaceModeName(level.ModeId), Text("labelTitle"));
        Host.Tap("btnSkip");
        Host.Tap("itemNitro");

        WMCar hero = RaceManager.instance.racer;
        Assert.True(hero.stockNitro.Running);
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
        RaceManager.StartLevel(RaceConfig.GetLevelConfig(level), new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoModel.GetSelected()), level.PlayerArray.Length);
        Host.Wait(3);

        object pass = mode == RaceConst.MODE_TIMEATTACK ? (object)Utils.ConvertTime2String(level.ConditionPass) : level.ConditionPass;
        Assert.Equal(string.Format(i18n.GetString(StringData.STR_GAME_MODE_RANK_DESC + mode), pass), Text("labelCodition"));
        Assert.Equal(RaceConst.GetRaceModeName(mode), Text("labelRaceMode"));
        Assert.Equal(RaceConst.GetRaceModeTip(mode), Text("labelRaceTip"));
        Assert.Equal("1/" + level.Round, Text("labelLap"));
        Host.Tap("btnSkip");
        Host.Wait(1);

        RaceUI_NGUI ui = RaceManager.instance.raceUI;
        switch (mode)
        {
            case RaceConst.MODE_CIRCUIT:
                Assert.Equal(RaceManager.instance.racer.register.rank.ToString(), ui.labelPosition.text);
                Assert.Equal("/  " + (level.PlayerArray.Length + 1), ui.labelPositionTotal.text);
                break;
            case RaceConst.MODE_TIMEATTACK:
                // The seconds to the next checkpoint take the counter; the race's time left goes.
                Assert.Equal(((int)RaceManager.instance.checkpoints.LeftTime + 1).ToString(), ui.labelPosition.text);
                Assert.False(ui.labelRaceLeftTime.gameObject.activeSelf);
                break;
            case RaceConst.MODE_SURVIVAL:
                Assert.False(ui.labelPosition.gameObject.activeSelf);
                Assert.Equal(40 * WMCar.START_LIVES, ui.spriteLifeCount.width);
                break;
            default:
                Assert.Equal("0", ui.labelPosition.text);
                Assert.Equal("/  " + level.ConditionPass, ui.labelPositionTotal.text);
                break;
        }
        if (mode != RaceConst.MODE_TIMEATTACK)
        {
            Assert.Equal(RaceUIBase.FormatSeconds(-1, (int)((level.TimeLimit - 1f) * 100)), ui.labelRaceLeftTime.text);
        }
    }
}
