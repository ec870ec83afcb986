/*
 * Drives the game's menus through Host taps, back presses and waits, then checks the views that
 * open, their texts, the saved GameSettings values and whether a quit was requested. Most tests
 * begin with StartMainMenu, which resets the host, reloads settings and stamps today's sign-in
 * before loading MainScene. Tests that need the hub use ReturningPlayer and OpenHub from GameTest
 * instead. SetDemoDate writes an online config file and points ONLINE_CONFIG_PATH at it, and
 * Dispose clears that variable again. The theories at the end pin the trial-expiry and daily
 * sign-in rules by writing dates relative to now.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using com.unity3d.player;
using UnityEngine;
using Xunit;

/// <summary>
/// The main menu and the screens it and the hub's options open: about, help, settings, options and
/// personal info; and the rules they rest on.
/// </summary>
public class MenuTests : GameTest
{
    public override void Dispose()
    {
        // Clearing the variable here keeps a demo date written by one test from applying to the
        // tests that run after it.
        Environment.SetEnvironmentVariable("ONLINE_CONFIG_PATH", null);
        base.Dispose();
    }

    /// <summary>A start of the player on the main menu, today's sign-in taken so nothing covers it.</summary>
    private static void StartMainMenu()
    {
        // The reset comes before LoadData so settings are read fresh. The sign-in stamp is set
        // after loading, because loading stored data first would overwrite it.
        Host.Reset();
        GameSettings.LoadData();
        // A stamp from the same day opens nothing, as the first row of the sign-in theory shows,
        // so the main menu is left uncovered.
        GameSettings.SignInDataTime = SignInTime(DateTime.Now);
        Engine.LoadScene("MainScene");
        // One frame is run so the scene has started before the first tap.
        Engine.Frame();
    }

    /// <summary>The online parameters the device has fetched hold this demo date ("year_month_day").</summary>
    private static void SetDemoDate(DateTime date)
    {
        string path = Path.Combine(Application.persistentDataPath, "OnlineConfig.txt");
        // The key is "switch_demo_" followed by the channel id. The value uses the format
        // yyyy_M_d, so month and day carry no leading zeros.
        File.WriteAllText(path, "switch_demo_" + PlatformUtil.GetChannelId() + "=" + date.ToString("yyyy_M_d"));
        Environment.SetEnvironmentVariable("ONLINE_CONFIG_PATH", path);
    }

    [Fact]
    public void MainMenuOpensAboutHelpAndSettingsAndBackClosesEach()
    {
        StartMainMenu();

        // Each tuple holds the button to tap, the clone name of the view it opens, and the i18n
        // string id of that view's title.
        foreach (Tuple<string, string, int> screen in new[] { Tuple.Create("btnAbout", "ViewAbout(Clone)", 393),
            Tuple.Create("btnHelp", "ViewHelp(Clone)", 428), Tuple.Create("btnSetting", "ViewSetting(Clone)", 410) })
        {
            Host.Tap(screen.Item1);
            Assert.Equal(i18n.GetString(screen.Item3), Text(screen.Item2 + "/titleBar/labelTitle"));
            // Back must remove the view, so each view is checked while it is the only one open.
            Host.Back();
            Assert.Null(Host.Find(screen.Item2));
        }
        // None of the three back presses reached the main menu, where a back press would open the
        // quit prompt.
        Assert.False(Engine.QuitRequested);
    }

    [Fact]
    public void MainMenuOfflineGoesToTheLevelScene()
    {
        StartMainMenu();

        Host.Tap("btnOffline");
        // Three seconds covers the scene change before the scene name is checked.
        Host.Wait(3f);

        Assert.Equal("LevelScene", Application.loadedLevelName);
        Assert.NotNull(Host.Find("ViewLevel"));
    }

    [Fact]
    public void MainMenuBackAsksToQuitCancelStaysAndConfirmQuits()
    {
        StartMainMenu();

        // Back on the main menu itself does not quit. It opens the common dialog with string 553.
        Host.Back();
        Assert.Equal(i18n.GetString(553), DialogText());
        Host.Tap("btnCancel");
        // Cancel removes the dialog and leaves no quit request behind.
        Assert.Null(Host.Find("DialogCommon(Clone)"));
        Assert.False(Engine.QuitRequested);

        Host.Back();
        Host.Tap("btnConfirm");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void DeadTrialShowsOnlyTheExpiryDialogWhoseConfirmOpensAboutAndCancelQuits()
    {
        // Yesterday's date makes the trial dead. The theory at the end shows that today's date
        // already counts as dead.
        SetDemoDate(DateTime.Today.AddDays(-1));
        StartMainMenu();

        Assert.Equal(i18n.GetString(554), DialogText());
        // While the expiry dialog is up, the menu buttons under it do nothing: no About view opens
        // and the scene stays MainScene.
        Host.Tap("btnAbout");
        Host.Tap("btnOffline");
        Host.Wait(1f);
        Assert.Null(Host.Find("ViewAbout(Clone)"));
        Assert.Equal("MainScene", Application.loadedLevelName);

        // Confirm opens About instead of quitting.
        Host.Tap("btnConfirm");
        Assert.NotNull(Host.Find("ViewAbout(Clone)"));
        Assert.False(Engine.QuitRequested);

        // A fresh start shows the expiry dialog again, and this time Cancel requests the quit.
        StartMainMenu();
        Host.Tap("btnCancel");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void AboutWritesTheHintOnTheEleventhQuickTapAndReachesFeedbackAndHomepage()
    {
        StartMainMenu();
        Host.Tap("btnAbout");
        // The version name is put in place of {0} in string 395.
        Assert.Equal(i18n.GetString(395).Replace("{0}", PlatformUtil.GetVersionName()), Text("labelWeChat"));

        for (int i = 0; i < 10; i++)
        {
            Host.Tap("btnTitle");
        }
        Assert.Equal(i18n.GetString(399), Text("labelCopyright"));
        Host.Tap("btnTitle");
        Assert.Equal("wander", Text("labelCopyright"));

        Assert.Contains("[device] feedback page", Printed(() => Host.Tap("btnFeedback")));
        // Ending the match with NewLine checks that the printed URL stops right after the
        // homepage.
        Assert.Contains("OpenURL: http://" + Constant.VAL_HOMEPAGE + Environment.NewLine, Printed(() => Host.Tap("labelHomepage")));
    }

    /// <summary>What the game and the device print while the action runs.</summary>
    private static string Printed(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        // Every Console write made during the action goes into the string writer.
        Console.SetOut(printed);
        // The finally block puts the console back even when the action throws, so later output is
        // not lost into the writer. If nothing was printed, the result is an empty string.
        try { action(); }
        finally { Console.SetOut(console); }
        return printed.ToString();
    }

    [Fact]
    public void HelpShowsTheThirteenQuestionsWithTheirAnswersOnTheMenuAndInTheOptions()
    {
        // The expected texts come from HelpInfoData in its own order, and the asserts below
        // compare them in that order.
        string[] questions = HelpInfoData.datas.Select(h => i18n.GetString(h.TxtQuestionId)).ToArray();
        string[] answers = HelpInfoData.datas.Select(h => i18n.GetString(h.TxtAnswerId)).ToArray();
        // This pins the question count at 13 and makes each question text unique.
        Assert.Equal(13, questions.Distinct().Count());

        StartMainMenu();
        Host.Tap("btnHelp");
        Assert.Equal(questions, Host.Texts("labelQuestion"));
        Assert.Equal(answers, Host.Texts("labelAnswer"));

        // The same lists, in the same order, must appear in the hub options' help tab, tabArray2.
        ReturningPlayer();
        OpenHub();
        Host.Tap("titleBar/btnSetting");
        Host.Tap("tabArray2");
        Assert.Equal(questions, Host.Texts("ItemHelp(Clone)/itemGrid/ItemQA(Clone)/labelQuestion"));
        Assert.Equal(answers, Host.Texts("ItemHelp(Clone)/itemGrid/ItemQA(Clone)/labelAnswer"));
    }

    [Fact]
    public void SettingsSwitchesFlipAreSavedAndSurviveARestart()
    {
        // The buttons are listed in the same order as the GameSettings values checked further
        // down.
        string[] switches = { "btnControl", "btnView", "btnMusic", "btnSound", "btnMode" };
        StartMainMenu();
        Input.acceleration = new Vector3(0f, -1f, 0f);
        Host.Wait(0.1f);
        Host.Tap("btnSetting");
        string[] before = switches.Select(s => Text(s + "/labelState")).ToArray();

        foreach (string s in switches)
        {
            Host.Tap(s);
        }
        string[] after = switches.Select(s => Text(s + "/labelState")).ToArray();
        // Each tap must change its own state label.
        Assert.All(switches.Select((s, i) => before[i] != after[i]), Assert.True);
        // New-player defaults are 1, 1, 1, 1 and 0, as the GameSettings test shows. One tap on
        // each switch inverts them, giving 0, 0, 0, 0 and 1.
        Assert.Equal(new[] { 0, 0, 0, 0, 1 }, new[] { GameSettings.ControlWay, GameSettings.DriveView,
            GameSettings.MusicSwitch, GameSettings.SoundSwitch, GameSettings.FluencySwitch });

        // The restart reloads the saved data, and each label must match its flipped state.
        StartMainMenu();
        Host.Tap("btnSetting");
        Assert.Equal(after, switches.Select(s => Text(s + "/labelState")));
    }

    [Fact]
    public void OptionsShowTheSettingsProfileAndAboutTabs()
    {
        ReturningPlayer();
        OpenHub();
        Host.Tap("titleBar/btnSetting");
        Host.Tap("ItemSetting(Clone)/btnMusic");
        // One tap stores the new music value in GameSettings at once.
        Assert.Equal(0, GameSettings.MusicSwitch);

        // tabArray1 replaces the settings item with the profile and unchecks tab 0.
        Host.Tap("tabArray1");
        Assert.Null(Host.Find("ItemSetting(Clone)"));
        Assert.False(Host.Find("tabArray0").GetComponent<UIToggle>().value);
        Host.Type("ItemProfile(Clone)/inputName", "Speedy");
        // head04 is the fourth head, which is index 3 in HeadInfoData.
        Host.Tap("ItemProfile(Clone)/panIconHeadList/head04/itemIcon");
        Assert.Equal(new[] { "Speedy", HeadInfoData.datas[3].Name }, new[] { GameSettings.HeroName, GameSettings.HeroHead });

        Host.Tap("tabArray3");
        Assert.Null(Host.Find("ItemProfile(Clone)"));
        Assert.Equal(i18n.GetString(400) + Constant.VAL_TEL_NUM, Text("labelTel"));
        Assert.Equal(i18n.GetString(404) + Constant.VAL_HOMEPAGE, Text("ItemAbout(Clone)/labelHomepage"));
        // The tap copies the value through UnityPlayerActivity and shows the copied label.
        Host.Tap("labelQQ");
        Assert.Equal(Constant.VAL_QQ, UnityPlayerActivity.Clipboard);
        Assert.Equal(i18n.GetString(409), Text("labelQQCopyed"));
        // The clipboard is cleared between the two taps, so the next assert proves the second tap
        // wrote it.
        UnityPlayerActivity.Clipboard = null;
        Host.Tap("labelQQGroup");
        Assert.Equal(Constant.VAL_QQ_GROUP, UnityPlayerActivity.Clipboard);
        Assert.Equal(i18n.GetString(409), Text("labelQQGroupCopyed"));
        // This follows the same rule as the About view: ten taps change nothing and the eleventh
        // shows the channel id.
        for (int i = 0; i < 10; i++)
        {
            Host.Tap("imgLogo");
        }
        Assert.Equal(i18n.GetString(398), Text("labelCopyrightTitle"));
        Host.Tap("imgLogo");
        Assert.Equal(PlatformUtil.GetChannelId(), Text("labelCopyrightTitle"));
        // Opening feedback also closes the about item.
        Assert.Contains("[device] feedback page", Printed(() => { Host.Tap("btnFeedback"); Host.Wait(1); }));
        Assert.Null(Host.Find("ItemAbout(Clone)"));

        // Back closes the whole options view, and the hub title then shows the name typed in the
        // profile.
        Host.Back();
        Host.Wait(0.5f);
        Assert.Null(Host.Find("ViewOption(Clone)"));
        Assert.Equal("Speedy", Text("ViewPrimary(Clone)/titleBar/labelName"));
    }

    [Fact]
    public void PersonalInfoSavesANewNameAndHeadAndRefusesAnEmptyName()
    {
        StartMainMenu();
        Host.Tap("btnSetting");
        Host.Tap("btnPersonalInfo");

        // Input is cut to eight characters, so "SpeedRacer1" is kept as "SpeedRac".
        Host.Type("inputName", "SpeedRacer1");
        Assert.Equal("SpeedRac", Host.Find("inputName").GetComponent<UIInput>().value);
        // A name made only of bracket tags is refused, and the previous value stays.
        Host.Type("inputName", "[ff0000][-]");
        Assert.Equal("SpeedRac", Host.Find("inputName").GetComponent<UIInput>().value);
        Host.Tap("head03/itemIcon");
        Host.Tap("head05/itemIcon");
        // Choosing a second head unchecks the first, so only one head is selected at a time.
        Assert.False(Host.Find("head03/itemIcon").GetComponent<UIToggle>().value);

        StartMainMenu();
        // After the restart the name and head05, which is index 4, both come back from storage.
        Assert.Equal(new[] { "SpeedRac", HeadInfoData.datas[4].Name }, new[] { GameSettings.HeroName, GameSettings.HeroHead });
        Host.Tap("btnSetting");
        Host.Tap("btnPersonalInfo");
        Assert.Equal("SpeedRac", Host.Find("inputName").GetComponent<UIInput>().value);
        Assert.True(Host.Find("head05/itemIcon").GetComponent<UIToggle>().value);
    }

    [Fact]
    public void GameSettingsStartAsANewPlayersAndRoundTripThroughPlayerPrefs()
    {
        // Every public static int, string or bool property of GameSettings that has a setter is
        // treated as saved data.
        PropertyInfo[] saved = typeof(GameSettings).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.CanWrite && (p.PropertyType == typeof(int) || p.PropertyType == typeof(string) || p.PropertyType == typeof(bool)))
            .ToArray();
        // There must be exactly one GameDataEnum name for each such property.
        Assert.Equal(Enum.GetNames(typeof(GameData.GameDataEnum)).Length, saved.Length);
        // Each property gets a distinct value: ints get 1000 + i, bools get true, and strings get
        // "v" + i. For example, an int property at index 2 gets 1002.
        object[] values = saved.Select((p, i) => p.PropertyType == typeof(int) ? (object)(1000 + i)
            : p.PropertyType == typeof(bool) ? (object)true : "v" + i).ToArray();
        for (int i = 0; i < saved.Length; i++)
        {
            saved[i].SetValue(null, values[i]);
        }
        string folder = Application.persistentDataPath;

        // An empty folder used as the data path stands for a new player.
        string empty = Path.Combine(folder, "new-player");
        Directory.CreateDirectory(empty);
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", empty);
        Host.Reset();
        GameSettings.LoadData();
        // Every property differs from the value set above, so nothing is carried over in memory
        // after Reset.
        Assert.All(saved.Select((p, i) => !values[i].Equals(p.GetValue(null))), Assert.True);
        Assert.Equal(new[] { 1, 1, 1, 1, 0, 1, 1, -1, 0 }, new[] { GameSettings.ControlWay, GameSettings.DriveView,
            GameSettings.MusicSwitch, GameSettings.SoundSwitch, GameSettings.FluencySwitch, GameSettings.AssistantLevel,
            GameSettings.IsFirstGame, GameSettings.IsCharged, GameSettings.CountCoin });
        Assert.Equal(new[] { HeadInfoData.datas[0].Name, "0" }, new[] { GameSettings.HeroHead, GameSettings.SignInDataTime });

        // Loading again from the first folder brings back every value set above, so each setter
        // stored its value there.
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", folder);
        Host.Reset();
        GameSettings.LoadData();
        Assert.Equal(values, saved.Select(p => p.GetValue(null)));
    }

    [Theory]
    [InlineData(0, true)]
    [InlineData(1, false)]
    public void TrialIsDeadOnceTodayReachesTheOnlineDemoDate(int daysFromToday, bool dead)
    {
        // Row 0 (today) counts as dead, and row 1 (tomorrow) does not.
        SetDemoDate(DateTime.Today.AddDays(daysFromToday));

        Assert.Equal(dead, Constant.IsDeadTime());
    }

    /// <summary>
    /// By row: a sign-in earlier today shows nothing; one exactly a day earlier shows nothing; one
    /// a day and 30 minutes earlier with count 3 and streak 5 marks day 4 with streak 6; with count
    /// 6 and streak 9 it wraps to day 0 with streak 10; two days earlier restarts at day 0 with
    /// streak 1.
    /// </summary>
    [Theory]
    [InlineData(0, 0, 3, 5, -1, 0)]
    [InlineData(1, 0, 3, 5, -1, 0)]
    [InlineData(1, 30, 3, 5, 4, 6)]
    [InlineData(1, 30, 6, 9, 0, 10)]
    [InlineData(2, 0, 3, 5, 0, 1)]
    public void SignInIsDueTheNextDayUnlessWithinFiveMinutesAndRestartsAfterADayMissed(int daysAgo, int minutesApart,
        int count, int streak, int dayShown, int streakShown)
    {
        StartMainMenu();
        DateTime now = DateTime.Now;
        // The minute shift goes toward noon, forward before noon and back after it. This keeps the
        // shifted time on the same calendar day as the day offset.
        DateTime last = now.AddDays(-daysAgo).AddMinutes(now.Hour < 12 ? minutesApart : -minutesApart);
        GameSettings.SignInDataTime = SignInTime(last);
        GameSettings.CountSignIn = count;
        GameSettings.CountSigninContinue = streak;

        ((MainController)UnityEngine.Object.FindObjectOfType(typeof(MainController))).CheckShowSignIn();

        if (dayShown < 0)
        {
            Assert.Null(Host.Find("ViewSignIn(Clone)"));
            return;
        }
        // Exactly one of the seven day items carries a mark label, and it must be the expected
        // one.
        Assert.Equal(new[] { dayShown }, Enumerable.Range(0, 7).Where(i => Host.Texts("itemDayArray" + i + "/labelMark").Any()));
        // String 1 is formatted with the expected streak count in place of {0}.
        Assert.Equal(string.Format(i18n.GetString(1), streakShown), Text("ViewSignIn(Clone)/labelContinue"));
    }
}
