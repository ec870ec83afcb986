/*
 * Defines the game's analytics vocabulary and the static helpers that report through PlatformUtil.
 * The vocabulary covers event ids, label format strings, online-config keys and item ids. Most
 * helpers are once-per-install trackers: each reads a PlayerPrefs flag that defaults to 1, sets it
 * to -1, then sends one or two Step or Visit events through OnEvent, so later calls send nothing.
 * Some timing pairs share the static timeBegin: the launch and click methods stamp it on every
 * call, and the matching "into" methods turn the elapsed seconds into a two-digit label through
 * GetLoadTime. The remaining wrappers forward level, payment, item, session and config calls to
 * PlatformUtil unchanged.
 */
using UnityEngine;
using System;


/// <summary>
/// All members are static. The only mutable state is timeBegin, timeEnd and the PlayerPrefs and
/// GameSettings flags the helpers read and write.
/// </summary>
public class UMengConstant
{
    /// <summary>
    /// Each EVENT_ID_ constant is an event id, and the VAL_ constants beneath it are the labels
    /// sent with it. Any {n} placeholder is filled by string.Format at the call site before
    /// sending.
    /// </summary>
    public const string EVENT_ID_PAY = "Pay";
    public const string VAL_PAY_START = "Goods_{0}_Start_{1}";
    public const string VAL_PAY_OK = "Goods_{0}_OK_{1}";
    /// <summary>
    /// Takes three arguments, and the second is written straight after "Failed" with no separator:
    /// the arguments 5, 2 and 1 give Goods_5_Failed2_1.
    /// </summary>
    public const string VAL_PAY_FAILED = "Goods_{0}_Failed{1}_{2}";

    public const string EVENT_ID_BUY = "Buy";
    public const string VAL_BUY_OK = "Goods_{0}_Buy_{1}";

    public const string EVENT_ID_EXCHANGE = "Exchange";
    public const string VAL_EXCHANGE_GARAGE_CAR = "Garage_{0}";
    public const string VAL_EXCHANGE_SHOP_COIN = "Shop_Coin_{0}";
    public const string VAL_EXCHANGE_SHOP_CAR_GROUP = "Shop_CarGroup_{0}";
    public const string VAL_EXCHANGE_SHOP_TOOL_GROUP = "Shop_ToolGroup_{0}";
    public const string VAL_EXCHANGE_FIT_N2 = "Fit_N2_{0}";
    public const string VAL_EXCHANGE_FIT_SPURT = "Fit_Spurt_{0}";
    public const string VAL_EXCHANGE_FIT_MAGNET = "Fit_Magnet_{0}";
    public const string VAL_EXCHANGE_RACE_N2 = "Race_N2_{0}";
    public const string VAL_EXCHANGE_RACE_SPURT = "Race_Spurt_{0}";
    public const string VAL_EXCHANGE_RACE_MAGNET = "Race_Magnet_{0}";
    public const string VAL_EXCHANGE_BOX_VIP = "BoxVIP_{0}";
    public const string VAL_EXCHANGE_FAIL_STYLE1 = "Fail_Style1_{0}";
    public const string VAL_EXCHANGE_FAIL_STYLE2 = "Fail_Style2_{0}";
    public const string VAL_EXCHANGE_FAIL_STYLE3 = "Fail_Style3_{0}";
    /// <summary>
    /// The only Exchange label with two placeholders; callers must supply both values or
    /// string.Format throws a FormatException.
    /// </summary>
    public const string VAL_EXCHANGE_GIFT = "Gift_{0}_{1}";
    public const string VAL_EXCHANGE_FIRSTPAY_GIFT = "FirstPay_Gift_{0}";
    public const string VAL_EXCHANGE_TRY_CAR = "Try_{0}";
    public const string VAL_EXCHANGE_CHAPTER = "Chapter_{0}";

    public const string EVENT_ID_LACK = "Lack";
    /// <summary>
    /// Every Lack label builds on one placeholder, and the suffixed forms append a fixed outcome to
    /// that same value: "Coin" yields Coin, Coin_Cancel, Coin_OK, Coin_Success and Coin_Failed.
    /// </summary>
    public const string VAL_LACK_ID = "{0}";
    public const string VAL_LACK_ID_CANCEL = "{0}_Cancel";
    public const string VAL_LACK_ID_OK = "{0}_OK";
    public const string VAL_LACK_ID_SUCCESS = "{0}_Success";
    public const string VAL_LACK_ID_FAILED = "{0}_Failed";

    public const string EVENT_ID_STEP = "Step";
    /// <summary>
    /// Step labels carry a two-digit numeric prefix, so sorting the labels as text puts them in
    /// prefix order. The reward-guide labels use 51 to 53 and so sort after every other step. The
    /// labels with {0} receive the two-digit load time from GetLoadTime, for example
    /// 31-Race_Into_07.
    /// </summary>
    public const string VAL_STEP_START = "00-Start";
    public const string VAL_STEP_GUIDE_RACE_START = "01-Guide_Race_Start";
    public const string VAL_STEP_GUIDE_RACE_TIME = "02-Guide_Race_{0}";
    public const string VAL_STEP_GUIDE_SKIP_RACE = "03-Guide_Race_Skip";
    public const string VAL_STEP_GUIDE_RACE_QUIT = "04-Guide_Race_Quit";
    public const string VAL_STEP_GUIDE_RACE_END = "05-Guide_Race_End";
    public const string VAL_STEP_GUIDE_REWARD_START = "51-Guide_Reward_Start";
    public const string VAL_STEP_GUIDE_REWARD_SKIP = "52-Guide_Reward_Skip";
    public const string VAL_STEP_GUIDE_REWARD_END = "53-Guide_Reward_End";
    public const string VAL_STEP_GUIDE_LEVEL_START = "06-Guide_Level_Start";
    public const string VAL_STEP_GUIDE_SKIP_LEVEL = "07-Guide_Level_Skip";
    public const string VAL_STEP_GUIDE_LEVEL_END = "08-Guide_Level_End";
    public const string VAL_STEP_GUIDE_CAR_START = "09-Guide_Car_Start";
    public const string VAL_STEP_GUIDE_SKIP_CAR = "10-Guide_Car_Skip";
    public const string VAL_STEP_GUIDE_CAR_END = "11-Guide_Car_End";
    public const string VAL_STEP_GUIDE_EQUIP_START = "12-Guide_Equip_Start";
    public const string VAL_STEP_GUIDE_SKIP_EQUIP = "13-Guide_Equip_Skip";
    public const string VAL_STEP_GUIDE_EQUIP_END = "14-Guide_Equip_End";
    public const string VAL_STEP_GUIDE_MAIN_START = "15-Guide_Main_Start";
    public const string VAL_STEP_GUIDE_SKIP_MAIN = "16-Guide_Main_Skip";
    public const string VAL_STEP_GUIDE_MAIN_END = "17-Guide_Main_End";
    public const string VAL_STEP_GUIDE_END = "18-Guide_End";
    public const string VAL_STEP_IDLE = "20-Idle";
    public const string VAL_STEP_SCENE_START = "21-Scene_Start";
    public const string VAL_STEP_SCENE_END = "22-Scene_End";
    public const string VAL_STEP_SCENE_TIME = "23-Scene_{0}";
    public const string VAL_STEP_SCENE_DETAIL = "24-Secen_Detail";
    public const string VAL_STEP_CAR_START = "25-Car_Start";
    public const string VAL_STEP_CAR_END = "26-Car_End";
    public const string VAL_STEP_CAR_TIME = "27-Car_{0}";
    public const string VAL_STEP_FIT_TOOL = "28-Fit_Tool";
    public const string VAL_STEP_RACE_LOAD = "29-Race_Load";
    public const string VAL_STEP_RACE_INTO = "30-Race_Into";
    public const string VAL_STEP_RACE_INTO_TIME = "31-Race_Into_{0}";
    public const string VAL_STEP_RACE_START = "32-Race_Start";
    public const string VAL_STEP_RACE_END = "33-Race_End";

    public const string EVENT_ID_PASS = "Pass";
    public const string VAL_PASS_RACE_INTO = "Race_{0}_Into";
    public const string VAL_PASS_RACE_PASS = "Race_{0}_Pass";
    /// <summary>
    /// The second placeholder is filled from GameSettings.GetLevelPlayCountFormat in
    /// CheckFirstPassRace, and the first placeholder is the level id passed through
    /// Utils.FormatDoubleDigit.
    /// </summary>
    public const string VAL_PASS_RACE_PASS_COUNT = "Race_{0}_PASS_{1}";
    public const string VAL_PASS_RACE_STAR = "Race_{0}_Star{1}";
    /// <summary>
    /// Fixed labels with no placeholder. They are sent by the all-levels checks near the end of the
    /// class whenever their pass counts match.
    /// </summary>
    public const string VAL_PASS_RACE_PASS_NORMAL = "Race_98_PASS";
    public const string VAL_PASS_RACE_PASS_SPECIAL = "Race_99_PASS";
    public const string VAL_PASS_RACE_ALL = "Race_00_PASS";
    public const string VAL_PASS_RACE_PLAY = "Race_{0}_Play";

    public const string EVENT_ID_BATTLE = "Battle";
    /// <summary>
    /// {0} is the battle id passed through Utils.FormatDoubleDigit, and {1} is the raw int type.
    /// Only the Into label is sent in this class.
    /// </summary>
    public const string VAL_BATTLE_PLAY = "Battle_{0}_{1}_Play";
    public const string VAL_BATTLE_INTO = "Battle_{0}_{1}_Into";

    public const string EVENT_ID_VISIT = "Visit";
    /// <summary>
    /// Visit labels are sent once each by the CheckFirst* helpers. Each label is sent exactly as
    /// written, so changing its text changes what is reported.
    /// </summary>
    public const string VAL_VISIT_START = "Start";
    public const string VAL_VISIT_IDLE = "Idle";
    public const string VAL_VISIT_BUY = "Buy";
    public const string VAL_VISIT_SETUP = "Setup";
    public const string VAL_VISIT_ABOUT = "About";
    public const string VAL_VISIT_HELP = "Help";
    public const string VAL_VISIT_FEEDBACK = "Feedback";
    public const string VAL_VISIT_PERSON = "Person";
    public const string VAL_VISIT_HEAD = "Head";
    public const string VAL_VISIT_NAME = "Name";
    public const string VAL_VISIT_SHOP = "Shop";
    public const string VAL_VISIT_SHOP_TAB_1 = "shop_1";
    public const string VAL_VISIT_SHOP_TAB_2 = "shop_2";
    public const string VAL_VISIT_SHOP_TAB_3 = "shop_3";
    public const string VAL_VISIT_SHOP_TAB_4 = "shop_4";
    public const string VAL_VISIT_GIRL = "Girl";
    public const string VAL_VISIT_GIRL_UP = "GirlUp";
    public const string VAL_VISIT_GARAGE = "Garage";
    public const string VAL_VISIT_CAR_PACKAGE = "CarPackage";
    public const string VAL_VISIT_CAR_UP = "CarUp";
    public const string VAL_VISIT_CAR_UP_OK = "CarUpOK";
    public const string VAL_VISIT_CAR_COLOR = "CarColor";
    public const string VAL_VISIT_CAR_COLOR_OK = "CarColorOK";
    public const string VAL_VISIT_TASK = "Task";
    public const string VAL_VISIT_TRY = "Try";
    public const string VAL_VISIT_TRY_FROM_GARAGE = "TryFromGarage";
    public const string VAL_VISIT_GIFT = "Gift";
    public const string VAL_VISIT_BOX = "Box";
    public const string VAL_VISIT_BOX_VIP = "BoxVIP";
    public const string VAL_VISIT_N2O = "N2";
    public const string VAL_VISIT_SPURT = "Spurt";
    public const string VAL_VISIT_MAGNET = "Magnet";
    public const string VAL_VISIT_CONTROL = "Control";
    public const string VAL_VISIT_VIEW = "View";
    public const string VAL_VISIT_PAUSE = "Pause";
    public const string VAL_VISIT_CHECKIN = "Checkin";

    public const string EVENT_ID_CAR_USE = "CarUse";
    /// <summary>
    /// Filled with the level id and the Alias of CarInfoModel.GetSelected() in
    /// CheckFirstIntoRaceBeforeAnim.
    /// </summary>
    public const string VAL_CAR_USE_RACE = "Race_{0}_{1}";

    public const string EVENT_ID_CAR_UP = "CarUp";
    /// <summary>
    /// Each upgrade label takes a subject in {0} and a value in {1}. The Full form takes only the
    /// subject.
    /// </summary>
    public const string VAL_CAR_UP_SPEED = "{0}_Max_{1}";
    public const string VAL_CAR_UP_ACC = "{0}_Acc_{1}";
    public const string VAL_CAR_UP_CON = "{0}_Con_{1}";
    public const string VAL_CAR_UP_CRASH = "{0}_Str_{1}";
    public const string VAL_CAR_UP_FULL = "{0}_Full";
    public const string VAL_GIRL_UP = "GirlUp_{0}_{1}";

    /// <summary>
    /// FormatFPS also reuses the "{0}_{1}" label under this id as a plain two-value pattern.
    /// </summary>
    public const string EVENT_ID_CAR_PAINT = "Color";
    public const string VAL_CAR_PAINT_BUY = "{0}_{1}";

    public const string EVENT_ID_TOOL = "Tool";
    public const string VAL_TOOL_N2O = "Race_{0}_N2_{1}";
    public const string VAL_TOOL_SPURT = "Race_{0}_Spurt_{1}";
    public const string VAL_TOOL_MAGNET = "Race_{0}_Magnet_{1}";

    public const string EVENT_ID_DRIVE = "Drive";
    public const string VAL_DRIVE_GS = "Race_{0}_GS";
    public const string VAL_DRIVE_TS = "Race_{0}_TS";
    public const string VAL_DRIVE_NEAR = "Race_{0}_Near";
    public const string VAL_DRIVE_FAR = "Race_{0}_Far";

    public const string EVENT_ID_HEAD = "Head";
    public const string VAL_HEAD_CHANGE = "head_{0}";

    public const string EVENT_ID_FPS = "FPS";
    /// <summary>
    /// {0} and {1} take a level and a performance value; FormatFPS produces a "min_avg" bucket
    /// string that has this two-value shape.
    /// </summary>
    public const string VAL_FPS_RACE = "Race_{0}_FPS_{1}";

    public const string EVENT_ID_CHECKIN = "CheckIn";
    public const string VAL_CHECKIN_DAY = "{0}";

    /// <summary>
    /// Sent only by UploadCrackChannel, with the channel id from PlatformUtil as its label.
    /// </summary>
    public const string EVENT_ID_CRACK = "Crack";

    public const string EVENT_ID_MM_PAY_FAIL = "MMPayFail";
    /// <summary>
    /// Takes three values, so string.Format needs all three arguments.
    /// </summary>
    public const string VAL_MM_PAY_FAIL = "Goods_{0}_{1}_{2}";

    /// <summary>
    /// Bool defaults paired with online-config key names. The switch_demo key has no paired default
    /// in this class.
    /// </summary>
    public const bool DEFAULT_SWITCH_PROTECT = true;
    public const string ONLINE_CONFIG_SWITCH_PROTECT = "switch_protect";
    public const bool DEFAULT_SWITCH_SHOW_GIFT_START = true;
    public const string ONLINE_CONFIG_SWITCH_SHOW_GIFT_START = "switch_gift_start";
    public const string ONLINE_CONFIG_SWITCH_DEMO = "switch_demo";

    /// <summary>
    /// Item id strings, kept separate from the event labels above.
    /// </summary>
    public const string ITEM_UPGRADE_FULL = "T_UPGRADE_FULL";
    public const string ITEM_MAGNET = "T_ITEM_MAGNET";
    public const string ITEM_N2O = "T_ITEM_N2O";
    public const string ITEM_DASH = "T_ITEM_DASH";
    public const string ITEM_GAS = "T_ITEM_GAS";
    public const string ITEM_COIN = "T_ITEM_COIN";
    public const string ITEM_DIAMOND = "T_ITEM_DIAMOND";

    /// <summary>
    /// Start stamp in seconds. CheckFirstLaunch, CheckFirstClickLevel, CheckFirstClickCar and
    /// CheckFirstClickStart write it on every call, and GetLoadTime reads it. All timing pairs
    /// share this one field, so the latest stamp wins. While it is still 0, the elapsed time equals
    /// the whole clock value, and GetLoadTime caps it to 99.
    /// </summary>
    private static double timeBegin = 0;
    /// <summary>
    /// Written and read only inside GetLoadTime.
    /// </summary>
    private static double timeEnd;

    #region #Event#

    public static void onEvent(string eventId)
    {

    }

    /// <summary>
    /// The single event sender used by every CheckFirst* helper and by UploadCrackChannel. The id
    /// and label go to PlatformUtil unchanged.
    /// </summary>
    public static void OnEvent(string eventId, string label)
    {
        PlatformUtil.OnEvent(eventId, label);
    }

    public static void onEvent(string eventId, int label)
    {
    }

    public static void onEventCalculate(string eventId, string val)
    {

    }

    public static void onEventCalculate(string eventId, string[] keys, string[] vals)
    {

    }

    #endregion

    #region #Flurry Or UMeng#

    /// <summary>
    /// Every method in this region forwards its arguments to the PlatformUtil method of the same
    /// name, with no checks or state of its own.
    /// </summary>
    public static void StartLevel(string level)
    {
        PlatformUtil.StartLevel(level); ;
    }

    public static void FailLevel(string level)
    {
        PlatformUtil.FailLevel(level);
    }

    public static void FinishLevel(string level)
    {
        PlatformUtil.FinishLevel(level);
    }

    public static void Pay(double money, double coin)
    {
        PlatformUtil.Pay(money, coin);
    }

    /// <summary>
    /// The second Pay overload adds an item name, a count and a unit price to the money amount; all
    /// of them are passed through as given.
    /// </summary>
    public static void Pay(double money, string item, int number, double price)
    {
        PlatformUtil.Pay(money, item, number, price);
    }


    public static void Buy(string item, int number, double price)
    {
        PlatformUtil.Buy(item, number, price);
    }

    public static void Use(string item, int number, double price)
    {
        PlatformUtil.Use(item, number, price);
    }


    /// <summary>
    /// trigger is a plain int; casting a TriggerEnum value gives 1 or 2.
    /// </summary>
    public static void Bonus(string item, int num, double price, int trigger)
    {
        PlatformUtil.Bonus(item, num, price, trigger);
    }


    public static void Resume()
    {
        PlatformUtil.Resume();
    }

    public static void Pause()
    {
        PlatformUtil.Pause();
    }

    public static void FlushData()
    {
        PlatformUtil.FlushData();
    }

    #endregion

    #region #Param#

    /// <summary>
    /// The string result and the appendChannel handling both come from PlatformUtil; this wrapper
    /// returns the string as is.
    /// </summary>
    public static string GetConfigParams(string key, bool appendChannel)
    {
        return PlatformUtil.GetConfigParams(key, appendChannel);
    }

    #endregion

    #region #Custom#

    /// <summary>
    /// Sends the Crack event once per install, labelled with PlatformUtil.GetChannelId(), then
    /// calls FlushData straight after it.
    /// </summary>
    public static void UploadCrackChannel()
    {
        // This flag convention holds throughout the class. A missing key reads as 1, meaning not
        // yet done. The key is set to -1 before the event is sent, so even if sending throws,
        // later calls skip the event.
        if (PlayerPrefs.GetInt("is_first_upload_crack_channel", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_upload_crack_channel", -1);
            OnEvent(EVENT_ID_CRACK, PlatformUtil.GetChannelId());
            FlushData();
        }
    }

    public static void CheckFirstLaunch()
    {
        // Stamps the start time on every launch, not only the first. A later GetLoadTime then
        // measures from here unless a click method restamps it in between.
        timeBegin = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;

        if (PlayerPrefs.GetInt("is_first_launch", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_launch", -1);
            // The first launch sends two events, Step 00-Start and Visit Start, under a single
            // flag.
            OnEvent(EVENT_ID_STEP, VAL_STEP_START);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_START);
        }
    }
    public static void CheckFirstMainView()
    {
        if (PlayerPrefs.GetInt("is_first_main_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_main_view", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_IDLE);
        }
    }

    /// <summary>
    /// Uses a separate flag from CheckFirstMainView, so the Step Idle and Visit Idle events are
    /// each sent once, whichever method is called first.
    /// </summary>
    public static void CheckFirstVisitMainView()
    {
        if (PlayerPrefs.GetInt("is_first_visit_main_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_visit_main_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_IDLE);
        }
    }

    public static void CheckFirstIntoMainGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_main_start", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_main_start", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_MAIN_START);
        }
    }

    public static void CheckFirstEndMainGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_main_end", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_main_end", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_MAIN_END);
        }
    }

    public static void CheckFirstTaskView()
    {
        if (PlayerPrefs.GetInt("is_first_task_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_task_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_TASK);
        }
    }

    /// <summary>
    /// Try and TryFromGarage keep separate flags, so the first visit from the garage is counted
    /// apart from the first visit by any other route.
    /// </summary>
    public static void CheckFirstTryView()
    {
        if (PlayerPrefs.GetInt("is_first_try_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_try_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_TRY);
        }
    }

    public static void CheckFirstTryViewFromGarage()
    {
        if (PlayerPrefs.GetInt("is_first_try_view_from_garage", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_try_view_from_garage", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_TRY_FROM_GARAGE);
        }
    }

    public static void CheckFirstGiftView()
    {
        if (PlayerPrefs.GetInt("is_first_gift_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_gift_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_GIFT);
        }
    }

    public static void CheckFirstSettingView()
    {
        if (PlayerPrefs.GetInt("is_first_setting_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_setting_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_SETUP);
        }
    }

    public static void CheckFirstPersonalView()
    {
        if (PlayerPrefs.GetInt("is_first_personal_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_personal_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_PERSON);
        }
    }

    /// <summary>
    /// nameOriginal and headOriginal must be the values captured before the edit, because the
    /// current values are read from GameSettings and compared with Equals. A null original compares
    /// as unequal and counts as a change.
    /// </summary>
    public static void CheckFirstPersonalChange(string nameOriginal, string headOriginal)
    {
        if (!GameSettings.HeroHead.Equals(headOriginal))
        {
            if (PlayerPrefs.GetInt("is_first_change_head", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_change_head", -1);
                OnEvent(EVENT_ID_VISIT, VAL_VISIT_HEAD);
            }

            // Sent on every head change, not only the first. Substring(8) drops the first eight
            // characters: a 10-character value yields its last two characters, and a value shorter
            // than eight throws ArgumentOutOfRangeException.
            OnEvent(EVENT_ID_HEAD, string.Format(VAL_HEAD_CHANGE, GameSettings.HeroHead.Substring(8)));
        }
        // A name change only sends the once-per-install Visit Name event; unlike the head, there
        // is no per-change event.
        if (!GameSettings.HeroName.Equals(nameOriginal))
        {
            if (PlayerPrefs.GetInt("is_first_change_name", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_change_name", -1);
                OnEvent(EVENT_ID_VISIT, VAL_VISIT_NAME);
            }
        }
    }

    public static void CheckFirstHelpView()
    {
        if (PlayerPrefs.GetInt("is_first_help_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_help_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_HELP);
        }
    }

    public static void CheckFirstAboutView()
    {
        if (PlayerPrefs.GetInt("is_first_about_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_about_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_ABOUT);
        }
    }

    public static void CheckFirstFeedbackView()
    {
        if (PlayerPrefs.GetInt("is_first_feedback_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_feedback_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_FEEDBACK);
        }
    }

    public static void CheckFirstStoreView()
    {
        if (PlayerPrefs.GetInt("is_first_store_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_store_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_SHOP);
        }
    }

    /// <summary>
    /// Each of the four store tabs keeps its own flag and sends its own lowercase shop_n label.
    /// </summary>
    public static void CheckFirstStoreTab01()
    {
        if (PlayerPrefs.GetInt("is_first_store_tab_01", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_store_tab_01", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_SHOP_TAB_1);
        }
    }

    public static void CheckFirstStoreTab02()
    {
        if (PlayerPrefs.GetInt("is_first_store_tab_02", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_store_tab_02", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_SHOP_TAB_2);
        }
    }

    public static void CheckFirstStoreTab03()
    {
        if (PlayerPrefs.GetInt("is_first_store_tab_03", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_store_tab_03", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_SHOP_TAB_3);
        }
    }

    public static void CheckFirstStoreTab04()
    {
        if (PlayerPrefs.GetInt("is_first_store_tab_04", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_store_tab_04", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_SHOP_TAB_4);
        }
    }

    /// <summary>
    /// The Visit label sent is Girl, and in the next method GirlUp, under flags named for assist.
    /// </summary>
    public static void CheckFirstAssistView()
    {
        if (PlayerPrefs.GetInt("is_first_assist_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_assist_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_GIRL);
        }
    }

    public static void CheckFirstAssistUp()
    {
        if (PlayerPrefs.GetInt("is_first_assist_up", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_assist_up", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_GIRL_UP);
        }
    }

    /// <summary>
    /// Restamps timeBegin before the flag check, so every level click resets the timer even after
    /// the first-click event has already been sent.
    /// </summary>
    public static void CheckFirstClickLevel()
    {
        timeBegin = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;

        if (PlayerPrefs.GetInt("is_first_click_level", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_click_level", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_SCENE_START);
        }
    }

    /// <summary>
    /// Pairs with CheckFirstClickLevel. The elapsed time is read before the events are sent, so
    /// 12.4 s after the click gives 23-Scene_12. Only the first entry is timed; later calls return
    /// without reading the clock.
    /// </summary>
    public static void CheckFirstIntoLevel()
    {
        if (PlayerPrefs.GetInt("is_first_into_level", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_into_level", -1);
            string timeString = GetLoadTime();
            OnEvent(EVENT_ID_STEP, VAL_STEP_SCENE_END);
            OnEvent(EVENT_ID_STEP, string.Format(VAL_STEP_SCENE_TIME, timeString));
        }
    }

    /// <summary>
    /// The reward-guide steps use the 51 and 53 labels, outside the sequential numbering of the
    /// other guide steps.
    /// </summary>
    public static void CheckFirstIntoRewardGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_reward_start", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_reward_start", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_REWARD_START);
        }
    }

    public static void CheckFirstEndRewardGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_reward_end", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_reward_end", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_REWARD_END);
        }
    }

    public static void CheckFirstIntoLevelGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_level_start", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_level_start", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_LEVEL_START);
        }
    }

    public static void CheckFirstEndLevelGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_level_end", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_level_end", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_LEVEL_END);
        }
    }

    /// <summary>
    /// Sends a Step event rather than a Visit event, even though it tracks a view.
    /// </summary>
    public static void CheckFirstLevelDetailView()
    {
        if (PlayerPrefs.GetInt("is_first_level_detail_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_level_detail_view", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_SCENE_DETAIL);
        }
    }

    /// <summary>
    /// Restamps the timer on every car click; CheckFirstIntoCar measures from the latest stamp.
    /// </summary>
    public static void CheckFirstClickCar()
    {
        timeBegin = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;

        if (PlayerPrefs.GetInt("is_first_click_car", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_click_car", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_CAR_START);
        }
    }

    public static void CheckFirstIntoCar()
    {
        if (PlayerPrefs.GetInt("is_first_into_car", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_into_car", -1);
            // The time is taken before either event is sent, and the result is 27-Car_ followed by
            // two digits, for example 27-Car_05.
            string timeString = GetLoadTime();
            OnEvent(EVENT_ID_STEP, VAL_STEP_CAR_END);
            OnEvent(EVENT_ID_STEP, string.Format(VAL_STEP_CAR_TIME, timeString));
        }
    }

    public static void CheckFirstGarageView()
    {
        if (PlayerPrefs.GetInt("is_first_garage_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_garage_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_GARAGE);
        }
    }

    public static void CheckFirstCarPackage()
    {
        if (PlayerPrefs.GetInt("is_first_car_package", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_car_package", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_CAR_PACKAGE);
        }
    }

    public static void CheckFirstIntoCarGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_car_start", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_car_start", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_CAR_START);
        }
    }

    public static void CheckFirstEndCarGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_car_end", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_car_end", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_CAR_END);
        }
    }

    public static void CheckFirstCarUpView()
    {
        if (PlayerPrefs.GetInt("is_first_car_up_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_car_up_view", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_CAR_UP);
        }
    }

    public static void CheckFirstCarUpOK()
    {
        if (PlayerPrefs.GetInt("is_first_car_up_ok", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_car_up_ok", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_CAR_UP_OK);
        }
    }

    public static void CheckFirstCarPaintView()
    {
        if (PlayerPrefs.GetInt("is_first_color", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_color", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_CAR_COLOR);
        }
    }

    public static void CheckFirstCarPaintOK()
    {
        if (PlayerPrefs.GetInt("is_first_color_ok", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_color_ok", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_CAR_COLOR_OK);
        }
    }

    /// <summary>
    /// Sends Step 28-Fit_Tool rather than a Visit event, unlike the garage and car views around it.
    /// </summary>
    public static void CheckFirstCarEquipView()
    {
        if (PlayerPrefs.GetInt("is_first_car_equip_view", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_car_equip_view", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_FIT_TOOL);
        }
    }

    public static void CheckFirstIntoEquipGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_equip_start", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_equip_start", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_EQUIP_START);
        }
    }

    public static void CheckFirstEndEquipGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_equip_end", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_equip_end", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_EQUIP_END);
        }
    }

    /// <summary>
    /// Restamps the timer before a race loads. The guide-race and race-into timings in
    /// CheckFirstIntoRaceBeforeAnim measure from this stamp, unless another stamp method runs in
    /// between.
    /// </summary>
    public static void CheckFirstClickStart()
    {
        timeBegin = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;

        if (PlayerPrefs.GetInt("is_first_click_start", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_click_start", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_RACE_LOAD);
        }
    }

    /// <summary>
    /// Runs on entering a race, before the intro animation, using the selected level read once. Its
    /// sections are independent: guide-race start with its time, race-into with its time, first
    /// entry to this level, the per-play event and car use. A level flagged as both guide and
    /// racing would get both timing pairs.
    /// </summary>
    public static void CheckFirstIntoRaceBeforeAnim()
    {
        // GetSelected must return a level here, because its Id keys the per-level flag and the
        // labels and its flags choose the sections.
        LevelInfo selected = LevelInfoModel.GetSelected();
        if (selected.IsGuideLevel)
        {
            if (PlayerPrefs.GetInt("is_first_guide_race_start", 1) == 1)
            {

                PlayerPrefs.SetInt("is_first_guide_race_start", -1);
                // Each timing block calls GetLoadTime separately, and each call reads the clock
                // again against the same timeBegin.
                string timeString = GetLoadTime();
                OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_RACE_START);
                OnEvent(EVENT_ID_STEP, string.Format(VAL_STEP_GUIDE_RACE_TIME, timeString));
            }
        }

        if (selected.IsRacingLevel)
        {
            if (PlayerPrefs.GetInt("is_first_into_race_before_animation", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_into_race_before_animation", -1);
                string timeString = GetLoadTime();
                OnEvent(EVENT_ID_STEP, VAL_STEP_RACE_INTO);
                OnEvent(EVENT_ID_STEP, string.Format(VAL_STEP_RACE_INTO_TIME, timeString));
            }
        }

        // This per-level key comes from Constant.GetKeyLevelFirstInto(selected.Id) and follows the
        // same 1 and -1 convention, so each level reports its first entry once.
        if (PlayerPrefs.GetInt(Constant.GetKeyLevelFirstInto(selected.Id), 1) == 1)
        {
            PlayerPrefs.SetInt(Constant.GetKeyLevelFirstInto(selected.Id), -1);
            OnEvent(EVENT_ID_PASS, string.Format(VAL_PASS_RACE_INTO, Utils.FormatDoubleDigit(selected.Id)));
        }

        // Sent on every play, outside any flag, so it counts repeat plays.
        OnEvent(EVENT_ID_PASS, string.Format(VAL_PASS_RACE_PLAY, Utils.FormatDoubleDigit(selected.Id)));

        // Car use is reported for racing and test levels. Its label combines the level id with the
        // Alias of CarInfoModel.GetSelected().
        if (selected.IsRacingLevel || selected.IsTestLevel)
        {
            OnEvent(EVENT_ID_CAR_USE, string.Format(VAL_CAR_USE_RACE, Utils.FormatDoubleDigit(selected.Id), CarInfoModel.GetSelected().Alias));
        }
    }

    public static void CheckFirstIntoRaceAfterAnim()
    {
        // Only racing levels can consume this flag, so the first racing level reached after the
        // animation sends Step 32-Race_Start.
        if (LevelInfoModel.GetSelected().IsRacingLevel)
        {
            if (PlayerPrefs.GetInt("is_first_into_race_after_animation", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_into_race_after_animation", -1);
                OnEvent(EVENT_ID_STEP, VAL_STEP_RACE_START);
            }
        }
    }

    /// <summary>
    /// The tool-use and switch checks skip guide levels entirely. A use during a guide level
    /// neither sends the event nor consumes the flag, so the first use outside a guide is the one
    /// counted.
    /// </summary>
    public static void CheckFirstUseN2O()
    {
        if (!LevelInfoModel.GetSelected().IsGuideLevel)
        {
            if (PlayerPrefs.GetInt("is_first_use_n2o", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_use_n2o", -1);
                OnEvent(EVENT_ID_VISIT, VAL_VISIT_N2O);
            }
        }
    }

    public static void CheckFirstUseSpurt()
    {
        if (!LevelInfoModel.GetSelected().IsGuideLevel)
        {
            if (PlayerPrefs.GetInt("is_first_use_spurt", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_use_spurt", -1);
                OnEvent(EVENT_ID_VISIT, VAL_VISIT_SPURT);
            }
        }
    }

    public static void CheckFirstUseMagnet()
    {
        if (!LevelInfoModel.GetSelected().IsGuideLevel)
        {
            if (PlayerPrefs.GetInt("is_first_use_magnet", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_use_magnet", -1);
                OnEvent(EVENT_ID_VISIT, VAL_VISIT_MAGNET);
            }
        }
    }

    public static void CheckFirstSwitchControl()
    {
        if (!LevelInfoModel.GetSelected().IsGuideLevel)
        {
            if (PlayerPrefs.GetInt("is_first_switch_control", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_switch_control", -1);
                OnEvent(EVENT_ID_VISIT, VAL_VISIT_CONTROL);
            }
        }
    }

    public static void CheckFirstSwitchView()
    {
        if (!LevelInfoModel.GetSelected().IsGuideLevel)
        {
            if (PlayerPrefs.GetInt("is_first_switch_view", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_switch_view", -1);
                OnEvent(EVENT_ID_VISIT, VAL_VISIT_VIEW);
            }
        }
    }

    /// <summary>
    /// Not gated on the level type, so a pause inside a guide level also consumes the flag.
    /// </summary>
    public static void CheckFirstPause()
    {
        if (PlayerPrefs.GetInt("is_first_pause", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_pause", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_PAUSE);
        }
    }

    public static void CheckFirstCheckin()
    {
        if (PlayerPrefs.GetInt("is_first_checkin", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_checkin", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_CHECKIN);
        }
    }

    public static void CheckFirstEndRace()
    {
        // Only racing levels can send Step 33-Race_End; ending any other level leaves the flag
        // untouched.
        if (LevelInfoModel.GetSelected().IsRacingLevel)
        {
            if (PlayerPrefs.GetInt("is_first_end_race", 1) == 1)
            {
                PlayerPrefs.SetInt("is_first_end_race", -1);
                OnEvent(EVENT_ID_STEP, VAL_STEP_RACE_END);
            }
        }
    }

    public static void CheckFirstQuitRaceGuide()
    {
        // Has no level check; it only relies on its own flag.
        if (PlayerPrefs.GetInt("is_first_guide_race_quit", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_race_quit", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_RACE_QUIT);
        }
    }

    public static void CheckFirstEndRaceGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_race_end", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_race_end", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_RACE_END);
        }
    }

    /// <summary>
    /// Uses GameSettings' per-level first-pass store instead of a PlayerPrefs flag, and -1 from
    /// GetLevelFirstPass means not passed yet. On the first pass it marks the level, then sends
    /// three Pass events: pass, pass with the play-count text, and stars. For example, result 3
    /// gives Race_{id}_Star3.
    /// </summary>
    public static void CheckFirstPassRace(LevelInfo levelInfo, int result)
    {
        if (GameSettings.GetLevelFirstPass(levelInfo.Id) == -1)
        {
            GameSettings.SetLevelFirstPass(levelInfo.Id, true);
            OnEvent(EVENT_ID_PASS, string.Format(VAL_PASS_RACE_PASS, Utils.FormatDoubleDigit(levelInfo.Id)));
            OnEvent(EVENT_ID_PASS, string.Format(VAL_PASS_RACE_PASS_COUNT, Utils.FormatDoubleDigit(levelInfo.Id), GameSettings.GetLevelPlayCountFormat(levelInfo.Id)));
            OnEvent(EVENT_ID_PASS, string.Format(VAL_PASS_RACE_STAR, Utils.FormatDoubleDigit(levelInfo.Id), result));
        }
    }

    /// <summary>
    /// There is no stored flag here. Race_98_PASS is sent on each call while NormalLevelPassCount
    /// equals CountLevelCareer, so how often it fires depends on when callers invoke it.
    /// </summary>
    public static void CheckFirstPassRaceNormalAll()
    {
        if (GameSettings.NormalLevelPassCount == LevelInfoModel.CountLevelCareer)
        {
            OnEvent(EVENT_ID_PASS, VAL_PASS_RACE_PASS_NORMAL);
        }
    }

    /// <summary>
    /// Same pattern as the normal check, comparing SpecialLevelPassCount with CountLevelSpecial and
    /// sending Race_99_PASS on each matching call.
    /// </summary>
    public static void CheckFirstPassRaceSpecialAll()
    {
        if (GameSettings.SpecialLevelPassCount == LevelInfoModel.CountLevelSpecial)
        {
            OnEvent(EVENT_ID_PASS, VAL_PASS_RACE_PASS_SPECIAL);
        }
    }

    public static void CheckFirstPassRaceAll()
    {
        // Both totals must match for Race_00_PASS, and it too repeats on every matching call.
        if (GameSettings.NormalLevelPassCount == LevelInfoModel.CountLevelCareer
            && GameSettings.SpecialLevelPassCount == LevelInfoModel.CountLevelSpecial)
        {
            OnEvent(EVENT_ID_PASS, VAL_PASS_RACE_ALL);
        }
    }

    /// <summary>
    /// First entry is tracked per battle id and type pair in GameSettings, where -1 means not yet
    /// entered. This is the reverse meaning of -1 in the PlayerPrefs flags. For example, type 2
    /// gives Battle_{id}_2_Into.
    /// </summary>
    public static void CheckFirstIntoBattle(int battleId, int type)
    {
        if (GameSettings.GetBattleFirstInto(battleId, type) == -1)
        {
            GameSettings.SetBattleFirstInto(battleId, type, true);
            OnEvent(EVENT_ID_BATTLE, string.Format(VAL_BATTLE_INTO, Utils.FormatDoubleDigit(battleId), type));
        }
    }

    public static void CheckFirstOpenBox()
    {
        if (PlayerPrefs.GetInt("is_first_open_box", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_open_box", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_BOX);
        }
    }

    /// <summary>
    /// The VIP box has its own flag, separate from the plain box, so each sends its Visit label
    /// once.
    /// </summary>
    public static void CheckFirstOpenBoxVIP()
    {
        if (PlayerPrefs.GetInt("is_first_open_box_vip", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_open_box_vip", -1);
            OnEvent(EVENT_ID_VISIT, VAL_VISIT_BOX_VIP);
        }
    }

    /// <summary>
    /// One flag is shared by all steps, so only the very first skip of any guide step is reported;
    /// later skips of other steps send nothing.
    /// </summary>
    public static void CheckFirstSkipGuide(string step)
    {
        if (PlayerPrefs.GetInt("is_first_guide_skip", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_skip", -1);

            // The step string is compared case-sensitively with the StepEnum names. A string
            // matching none of them sends no event but has already consumed the shared flag.
            if (step.Equals(AbstractGuide.StepEnum.race.ToString()))
            {
                OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_SKIP_RACE);
            }
            else if (step.Equals(AbstractGuide.StepEnum.reward.ToString()))
            {
                OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_REWARD_SKIP);
            }
            else if (step.Equals(AbstractGuide.StepEnum.level.ToString()))
            {
                OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_SKIP_LEVEL);
            }
            else if (step.Equals(AbstractGuide.StepEnum.car.ToString()))
            {
                OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_SKIP_CAR);
            }
            else if (step.Equals(AbstractGuide.StepEnum.equip.ToString()))
            {
                OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_SKIP_EQUIP);
            }
            else if (step.Equals(AbstractGuide.StepEnum.main.ToString()))
            {
                OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_SKIP_MAIN);
            }
        }
    }


    public static void CheckFirstEndGuide()
    {
        if (PlayerPrefs.GetInt("is_first_guide_end", 1) == 1)
        {
            PlayerPrefs.SetInt("is_first_guide_end", -1);
            OnEvent(EVENT_ID_STEP, VAL_STEP_GUIDE_END);
        }
    }

    /// <summary>
    /// Turns the seconds since the last stamp into a two-digit label used by the Step timing
    /// events.
    /// </summary>
    private static string GetLoadTime()
    {
        // This reading is seconds counted from DateTime's zero point on the local clock, so
        // changing the clock between stamp and read shifts the result.
        timeEnd = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;

        double timeLoad = timeEnd - timeBegin;

        // Capping at 99 keeps the label to two digits, and also covers an unset timeBegin of 0.
        if (timeLoad > 99)
        {
            timeLoad = 99;
        }

        // Rounds to the nearest whole second and pads to two digits: 7.4 gives "07", 42.6 gives
        // "43", and anything over 99 gives "99".
        return string.Format("{0:D2}", Mathf.RoundToInt((float)timeLoad));
    }

    /// <summary>
    /// Buckets the average and minimum frame rates from FPSCounter2 into the range 0 to 4 and
    /// returns them as "min_avg".
    /// </summary>
    public static string FormatFPS()
    {
        float averageFPS = FPSCounter2.averageFPS;

        float minimumFPS = FPSCounter2.minimumFPS;

        // The cast applies to (averageFPS - 1) before the integer division, so 1–10 fps maps to 0,
        // 11–20 to 1, and so on. For example, 35 becomes 34/10, which is 3. Fractions below 1
        // truncate toward zero, so 0.5 and 0 both give 0.
        int index = (int)(averageFPS - 1) / 10;

        // Caps the top bucket, so 41 fps and 60 fps (59/10 = 5) both end up as 4.
        if (index > 4)
        {
            index = 4;
        }

        // Uses the same bucketing as the average, so a minimum of 23 fps gives 2.
        int indexMinimum = (int)(minimumFPS - 1) / 10;

        if (indexMinimum > 4)
        {
            indexMinimum = 4;
        }

        // The minimum comes first: an average of 58 and a minimum of 23 give "2_4".
        return string.Format(VAL_CAR_PAINT_BUY, indexMinimum, index);
    }

    #endregion

    /// <summary>
    /// Explicit int values 1 and 2, so a cast gives the int that Bonus takes as its trigger.
    /// </summary>
    public enum TriggerEnum : int
    {
        System = 1,
        Treasure = 2,
    }
}
