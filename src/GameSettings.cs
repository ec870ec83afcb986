using System;
using System.Collections.Generic;
using GameData;
using UnityEngine;

/// <summary>
/// The player's saved state. Each value is kept in PlayerPrefs under its own key (GameDataEnum)
/// and written at once when set; LoadData reads them all back at start. Per-level, per-task,
/// per-gift and per-battle state is read from and written to its PlayerPrefs key directly.
/// </summary>
public static class GameSettings
{
    private const string KEY_CHAPTER_UNLOCKED = "chapter_unlocked_";
    private const string KEY_LEVEL_UNLOCKED = "level_unlocked_";
    private const string KEY_LEVEL_PLAYED = "level_played_";
    private const string KEY_LEVEL_MEDAL = "level_medal_";
    private const string KEY_LEVEL_RECORD = "level_record_";
    private const string KEY_LEVEL_PLAY_COUNT = "level_play_count_";
    private const string KEY_LEVEL_FIRST_PASS = "level_first_pass_";
    private const string KEY_LEVEL_WIN = "level_win_";
    private const string KEY_LEVEL_LOSE = "level_lose_";
    private const string KEY_BATTLE_SCORE = "battle_score_";
    private const string KEY_BATTLE_TIME = "battle_time_";
    private const string KEY_BATTLE_REWARD_GOT = "battle_reward_got_";
    private const string KEY_BATTLE_FIRST_INTO = "battle_first_into_";
    private const string KEY_FIRST_RACE_OF_MODE = "first_race_of_mode_";
    private const string KEY_SKIP_MODE_INTRODUCE = "skip_mode_introduce_";
    private const string KEY_GIFT_GOT = "gift_got_";
    private const string KEY_TASK_COMPLETED = "task_completed_";
    private const string KEY_TASK_GOT = "task_got_";
    private const string KEY_CAR_UNLOCKED = "car_unlocked_";
    private const string KEY_PAINT_UNLOCKED = "paint_unlocked_";
    private const string KEY_CAR_PAINT = "car_paint_";
    private const string KEY_CAR_LEVEL_MAXSPEED = "car_level_maxspeed_";
    private const string KEY_CAR_LEVEL_ACCELE = "car_level_accele_";
    private const string KEY_CAR_LEVEL_CONTROL = "car_level_control_";
    private const string KEY_CAR_LEVEL_CRASH = "car_level_crash_";

    /// <summary>
    /// Battle mode whose result is a time, where lower is better; in the others a higher score is.
    /// </summary>
    private const int MODE_TIME = 1;

    #region values

    private static int countCoin;
    public static int CountCoin
    {
        get { return countCoin; }
        set
        {
            countCoin = value;
            PlayerPrefs.SetInt(GameDataEnum.count_coin.ToString(), value);
        }
    }

    private static int countDiamond;
    public static int CountDiamond
    {
        get { return countDiamond; }
        set
        {
            countDiamond = value;
            PlayerPrefs.SetInt(GameDataEnum.count_diamond.ToString(), value);
        }
    }

    private static int countGas;
    public static int CountGas
    {
        get { return countGas; }
        set
        {
            countGas = value;
            PlayerPrefs.SetInt(GameDataEnum.count_gas.ToString(), value);
        }
    }

    private static int countN2O;
    public static int CountN2O
    {
        get { return countN2O; }
        set
        {
            countN2O = value;
            PlayerPrefs.SetInt(GameDataEnum.count_n2o.ToString(), value);
        }
    }

    private static int countDash;
    public static int CountDash
    {
        get { return countDash; }
        set
        {
            countDash = value;
            PlayerPrefs.SetInt(GameDataEnum.count_dash.ToString(), value);
        }
    }

    private static int countMagnet;
    public static int CountMagnet
    {
        get { return countMagnet; }
        set
        {
            countMagnet = value;
            PlayerPrefs.SetInt(GameDataEnum.count_magnet.ToString(), value);
        }
    }

    /// <summary>
    /// Medals of all levels together, each level counted with its best result.
    /// </summary>
    private static int countMedal;
    public static int CountMedal
    {
        get { return countMedal; }
        set
        {
            countMedal = value;
            PlayerPrefs.SetInt(GameDataEnum.count_medal.ToString(), value);
        }
    }

    /// <summary>
    /// From 1 to AssistantInfoModel.MaxLevel.
    /// </summary>
    private static int assistantLevel;
    public static int AssistantLevel
    {
        get { return assistantLevel; }
        set
        {
            assistantLevel = value;
            PlayerPrefs.SetInt(GameDataEnum.assistant_level.ToString(), value);
        }
    }

    /// <summary>
    /// 1 steers with the on-screen keys, 0 by tilting the device.
    /// </summary>
    private static int controlWay;
    public static int ControlWay
    {
        get { return controlWay; }
        set
        {
            controlWay = value;
            PlayerPrefs.SetInt(GameDataEnum.control_way.ToString(), value);
        }
    }

    /// <summary>
    /// 1 the standard camera, 0 the view from above.
    /// </summary>
    private static int driveView;
    public static int DriveView
    {
        get { return driveView; }
        set
        {
            driveView = value;
            PlayerPrefs.SetInt(GameDataEnum.drive_view.ToString(), value);
        }
    }

    /// <summary>
    /// 1 on, 0 off.
    /// </summary>
    private static int musicSwitch;
    public static int MusicSwitch
    {
        get { return musicSwitch; }
        set
        {
            musicSwitch = value;
            PlayerPrefs.SetInt(GameDataEnum.music_switch.ToString(), value);
        }
    }

    /// <summary>
    /// 1 on, 0 off.
    /// </summary>
    private static int soundSwitch;
    public static int SoundSwitch
    {
        get { return soundSwitch; }
        set
        {
            soundSwitch = value;
            PlayerPrefs.SetInt(GameDataEnum.sound_switch.ToString(), value);
        }
    }

    /// <summary>
    /// 1 favours a smooth frame rate over picture quality, 0 the other way.
    /// </summary>
    private static int fluencySwitch;
    public static int FluencySwitch
    {
        get { return fluencySwitch; }
        set
        {
            fluencySwitch = value;
            PlayerPrefs.SetInt(GameDataEnum.fluency_switch.ToString(), value);
        }
    }

    /// <summary>
    /// Set once the device has reported a tilt, which shows it has a gravity sensor.
    /// </summary>
    private static bool gravitySensorEnable;
    public static bool GravitySensorEnable
    {
        get { return gravitySensorEnable; }
        set
        {
            gravitySensorEnable = value;
            PlayerPrefs.SetInt(GameDataEnum.gravity_sensor_enable.ToString(), value ? 1 : 0);
        }
    }

    private static string heroName;
    public static string HeroName
    {
        get { return heroName; }
        set
        {
            heroName = value;
            PlayerPrefs.SetString(GameDataEnum.hero_name.ToString(), value);
        }
    }

    /// <summary>
    /// Sprite name of the player's head, as HeadInfo.Name.
    /// </summary>
    private static string heroHead;
    public static string HeroHead
    {
        get { return heroHead; }
        set
        {
            heroHead = value;
            PlayerPrefs.SetString(GameDataEnum.hero_head.ToString(), value);
        }
    }

    private static int indexCarClass;
    public static int IndexCarClass
    {
        get { return indexCarClass; }
        set
        {
            indexCarClass = value;
            PlayerPrefs.SetInt(GameDataEnum.index_car_class.ToString(), value);
        }
    }

    private static int indexCarItem;
    public static int IndexCarItem
    {
        get { return indexCarItem; }
        set
        {
            indexCarItem = value;
            PlayerPrefs.SetInt(GameDataEnum.index_car_item.ToString(), value);
        }
    }

    private static int indexLevelPage;
    public static int IndexLevelPage
    {
        get { return indexLevelPage; }
        set
        {
            indexLevelPage = value;
            PlayerPrefs.SetInt(GameDataEnum.index_level_page.ToString(), value);
        }
    }

    /// <summary>
    /// Id of a chapter just unlocked, as digits, until level select has announced it; else empty.
    /// </summary>
    private static string chapterNew;
    public static string ChapterNew
    {
        get { return chapterNew; }
        set
        {
            chapterNew = value;
            PlayerPrefs.SetString(GameDataEnum.chapter_new.ToString(), value);
        }
    }

    /// <summary>
    /// -1 until the player's first payment, then 1.
    /// </summary>
    private static int isCharged;
    public static int IsCharged
    {
        get { return isCharged; }
        set
        {
            isCharged = value;
            PlayerPrefs.SetInt(GameDataEnum.is_charged.ToString(), value);
        }
    }

    private static int isFirstGame;
    public static int IsFirstGame
    {
        get { return isFirstGame; }
        set
        {
            isFirstGame = value;
            PlayerPrefs.SetInt(GameDataEnum.is_first_game.ToString(), value);
        }
    }

    /// <summary>
    /// Seconds since 0001-01-01 (local time) of the first launch, as a string; empty before it.
    /// </summary>
    private static string firstLaunchTime;
    public static string FirstLaunchTime
    {
        get { return firstLaunchTime; }
        set
        {
            firstLaunchTime = value;
            PlayerPrefs.SetString(GameDataEnum.first_launch_time.ToString(), value);
        }
    }

    /// <summary>
    /// Seconds since 0001-01-01 of the first main menu visit of the day, as a string; "0" before any.
    /// </summary>
    private static string launchTime;
    public static string LaunchTime
    {
        get { return launchTime; }
        set
        {
            launchTime = value;
            PlayerPrefs.SetString(GameDataEnum.launch_time.ToString(), value);
        }
    }

    /// <summary>
    /// The server's notice; empty when there is none.
    /// </summary>
    private static string noticeContent;
    public static string NoticeContent
    {
        get { return noticeContent; }
        set
        {
            noticeContent = value;
            PlayerPrefs.SetString(GameDataEnum.notice_content.ToString(), value);
        }
    }

    /// <summary>
    /// Seconds since 0001-01-01 of the last sign-in, as a string; "0" before any.
    /// </summary>
    private static string signInDataTime;
    public static string SignInDataTime
    {
        get { return signInDataTime; }
        set
        {
            signInDataTime = value;
            PlayerPrefs.SetString(GameDataEnum.sign_in_data_time.ToString(), value);
        }
    }

    /// <summary>
    /// Day of the seven-day sign-in cycle last signed, 0 to 6.
    /// </summary>
    private static int countSignIn;
    public static int CountSignIn
    {
        get { return countSignIn; }
        set
        {
            countSignIn = value;
            PlayerPrefs.SetInt(GameDataEnum.count_sign_in.ToString(), value);
        }
    }

    /// <summary>
    /// Days signed in a row.
    /// </summary>
    private static int countSigninContinue;
    public static int CountSigninContinue
    {
        get { return countSigninContinue; }
        set
        {
            countSigninContinue = value;
            PlayerPrefs.SetInt(GameDataEnum.count_sign_in_continue.ToString(), value);
        }
    }

    /// <summary>
    /// 1 while today's test drive is still free, else 0.
    /// </summary>
    private static int hasTestChance;
    public static int HasTestChance
    {
        get { return hasTestChance; }
        set
        {
            hasTestChance = value;
            PlayerPrefs.SetInt(GameDataEnum.has_test_chance.ToString(), value);
        }
    }

    /// <summary>
    /// Id of the car offered for today's test drive.
    /// </summary>
    private static int testCarId;
    public static int TestCarId
    {
        get { return testCarId; }
        set
        {
            testCarId = value;
            PlayerPrefs.SetInt(GameDataEnum.test_car_id.ToString(), value);
        }
    }

    /// <summary>
    /// Seconds since 0001-01-01 of the last test drive, as a string; its car's gift is offered
    /// for two hours from then. "0" before any.
    /// </summary>
    private static string testDriveGiftTime;
    public static string TestDriveGiftTime
    {
        get { return testDriveGiftTime; }
        set
        {
            testDriveGiftTime = value;
            PlayerPrefs.SetString(GameDataEnum.test_drive_gift_time.ToString(), value);
        }
    }

    /// <summary>
    /// 1 once any racing level has been passed.
    /// </summary>
    private static int anyRaceLevelPassed;
    public static int AnyRaceLevelPassed
    {
        get { return anyRaceLevelPassed; }
        set
        {
            anyRaceLevelPassed = value;
            PlayerPrefs.SetInt(GameDataEnum.any_race_level_passed.ToString(), value);
        }
    }

    /// <summary>
    /// Highest id of a racing level passed; 0 before any.
    /// </summary>
    private static int maxRaceLevelPassed;
    public static int MaxRaceLevelPassed
    {
        get { return maxRaceLevelPassed; }
        set
        {
            maxRaceLevelPassed = value;
            PlayerPrefs.SetInt(GameDataEnum.max_race_level_passed.ToString(), value);
        }
    }

    private static int normalLevelPassCount;
    public static int NormalLevelPassCount
    {
        get { return normalLevelPassCount; }
        set
        {
            normalLevelPassCount = value;
            PlayerPrefs.SetInt(GameDataEnum.normal_level_pass_count.ToString(), value);
        }
    }

    private static int specialLevelPassCount;
    public static int SpecialLevelPassCount
    {
        get { return specialLevelPassCount; }
        set
        {
            specialLevelPassCount = value;
            PlayerPrefs.SetInt(GameDataEnum.special_level_pass_count.ToString(), value);
        }
    }

    /// <summary>
    /// The current battle as the server last sent it; not saved.
    /// </summary>
    private static EntityBattleInfo battleInfo;
    public static EntityBattleInfo BattleInfo
    {
        get { return battleInfo; }
        set { battleInfo = value; }
    }

    /// <summary>
    /// Reads every saved value back; a value never saved gets a new player's default.
    /// </summary>
    public static void LoadData()
    {
        countCoin = PlayerPrefs.GetInt(GameDataEnum.count_coin.ToString(), 0);
        countDiamond = PlayerPrefs.GetInt(GameDataEnum.count_diamond.ToString(), 0);
        countGas = PlayerPrefs.GetInt(GameDataEnum.count_gas.ToString(), 0);
        countN2O = PlayerPrefs.GetInt(GameDataEnum.count_n2o.ToString(), 0);
        countDash = PlayerPrefs.GetInt(GameDataEnum.count_dash.ToString(), 0);
        countMagnet = PlayerPrefs.GetInt(GameDataEnum.count_magnet.ToString(), 0);
        countMedal = PlayerPrefs.GetInt(GameDataEnum.count_medal.ToString(), 0);
        assistantLevel = PlayerPrefs.GetInt(GameDataEnum.assistant_level.ToString(), 1);
        controlWay = PlayerPrefs.GetInt(GameDataEnum.control_way.ToString(), 1);
        driveView = PlayerPrefs.GetInt(GameDataEnum.drive_view.ToString(), 1);
        musicSwitch = PlayerPrefs.GetInt(GameDataEnum.music_switch.ToString(), 1);
        soundSwitch = PlayerPrefs.GetInt(GameDataEnum.sound_switch.ToString(), 1);
        fluencySwitch = PlayerPrefs.GetInt(GameDataEnum.fluency_switch.ToString(), 0);
        gravitySensorEnable = 1 == PlayerPrefs.GetInt(GameDataEnum.gravity_sensor_enable.ToString(), 0);
        heroName = PlayerPrefs.GetString(GameDataEnum.hero_name.ToString(), PlatformUtil.GetDefaultHeroName());
        heroHead = PlayerPrefs.GetString(GameDataEnum.hero_head.ToString(), HeadInfoData.datas[0].Name);
        indexCarClass = PlayerPrefs.GetInt(GameDataEnum.index_car_class.ToString(), 0);
        indexCarItem = PlayerPrefs.GetInt(GameDataEnum.index_car_item.ToString(), 0);
        indexLevelPage = PlayerPrefs.GetInt(GameDataEnum.index_level_page.ToString(), 0);
        chapterNew = PlayerPrefs.GetString(GameDataEnum.chapter_new.ToString(), string.Empty);
        isCharged = PlayerPrefs.GetInt(GameDataEnum.is_charged.ToString(), -1);
        isFirstGame = PlayerPrefs.GetInt(GameDataEnum.is_first_game.ToString(), 1);
        firstLaunchTime = PlayerPrefs.GetString(GameDataEnum.first_launch_time.ToString(), string.Empty);
        launchTime = PlayerPrefs.GetString(GameDataEnum.launch_time.ToString(), "0");
        noticeContent = PlayerPrefs.GetString(GameDataEnum.notice_content.ToString(), string.Empty);
        signInDataTime = PlayerPrefs.GetString(GameDataEnum.sign_in_data_time.ToString(), "0");
        countSignIn = PlayerPrefs.GetInt(GameDataEnum.count_sign_in.ToString(), 0);
        countSigninContinue = PlayerPrefs.GetInt(GameDataEnum.count_sign_in_continue.ToString(), 0);
        hasTestChance = PlayerPrefs.GetInt(GameDataEnum.has_test_chance.ToString(), 1);
        testCarId = PlayerPrefs.GetInt(GameDataEnum.test_car_id.ToString(), 0);
        testDriveGiftTime = PlayerPrefs.GetString(GameDataEnum.test_drive_gift_time.ToString(), "0");
        anyRaceLevelPassed = PlayerPrefs.GetInt(GameDataEnum.any_race_level_passed.ToString(), 0);
        maxRaceLevelPassed = PlayerPrefs.GetInt(GameDataEnum.max_race_level_passed.ToString(), 0);
        normalLevelPassCount = PlayerPrefs.GetInt(GameDataEnum.normal_level_pass_count.ToString(), 0);
        specialLevelPassCount = PlayerPrefs.GetInt(GameDataEnum.special_level_pass_count.ToString(), 0);
    }

    /// <summary>
    /// Called every frame: the first tilt the device reports shows it has a gravity sensor.
    /// </summary>
    public static void CheckGravitySensor()
    {
        if (!GravitySensorEnable && !Vector3.zero.Equals(Input.acceleration))
        {
            GravitySensorEnable = true;
        }
    }

    #endregion

    #region counts

    public static void AddCountCoin(int count)
    {
        CountCoin += count;
    }

    public static void AddCountDiamond(int count)
    {
        CountDiamond += count;
    }

    public static void AddCountGas(int count)
    {
        CountGas += count;
    }

    public static void AddCountN2O(int count)
    {
        CountN2O += count;
    }

    public static void AddCountDash(int count)
    {
        CountDash += count;
    }

    public static void AddCountMagnet(int count)
    {
        CountMagnet += count;
    }

    /// <summary>
    /// Pays count coins; false, and nothing taken, when there are fewer.
    /// </summary>
    public static bool SubCountCoin(int count)
    {
        if (CountCoin < count)
        {
            return false;
        }
        CountCoin -= count;
        return true;
    }

    /// <summary>
    /// Pays count diamonds; false, and nothing taken, when there are fewer.
    /// </summary>
    public static bool SubCountDiamond(int count)
    {
        if (CountDiamond < count)
        {
            return false;
        }
        CountDiamond -= count;
        return true;
    }

    /// <summary>
    /// Raises the assistant one level; false at the top level.
    /// </summary>
    public static bool AddAssistantLevel()
    {
        if (AssistantLevel >= AssistantInfoModel.MaxLevel)
        {
            return false;
        }
        AssistantLevel++;
        return true;
    }

    public static void AddIndexCarClass()
    {
        IndexCarClass++;
    }

    public static void SubIndexCarClass()
    {
        IndexCarClass--;
    }

    public static void AddIndexLevelPage()
    {
        IndexLevelPage++;
    }

    public static void SubIndexLevelPage()
    {
        IndexLevelPage--;
    }

    public static void AddNormalLevelPassCount()
    {
        NormalLevelPassCount++;
    }

    public static void AddSpecialLevelPassCount()
    {
        SpecialLevelPassCount++;
    }

    /// <summary>
    /// The player has paid for the first time.
    /// </summary>
    public static void Charged()
    {
        IsCharged = 1;
    }

    #endregion

    #region test drive

    /// <summary>
    /// A new day: the test drive is free again, with the next test car the player does not own
    /// (in the order of the test-car gifts).
    /// </summary>
    public static void RecoverTestChance()
    {
        HasTestChance = 1;

        List<GiftInfo> testCarGifts = GiftInfoModel.GetGiftInfoByType(GiftInfo.TypeEnum.testcar.ToString());
        int current = testCarGifts.FindIndex(delegate(GiftInfo info) { return info.CarId == TestCarId; });
        for (int i = 1; i <= testCarGifts.Count; i++)
        {
            int carId = testCarGifts[(current + i) % testCarGifts.Count].CarId.Value;
            if (CarInfoModel.GetCarInfo(carId).Locked)
            {
                TestCarId = carId;
                break;
            }
        }
    }

    /// <summary>
    /// Today's test drive is used; the test car's gift is offered from now on for two hours.
    /// </summary>
    public static void UseTestChance()
    {
        HasTestChance = 0;
        TestDriveGiftTime = new TimeSpan(DateTime.Now.Ticks).TotalSeconds.ToString();
    }

    #endregion

    #region chapters and levels

    /// <summary>
    /// The first chapter is open from the start; the others open with their first unlocked level.
    /// </summary>
    public static bool GetChapterLocked(ChapterInfo info)
    {
        if (ChapterInfoData.CHAPTER_1 == info.IdIndex)
        {
            return false;
        }
        return 1 != PlayerPrefs.GetInt(KEY_CHAPTER_UNLOCKED + info.Id, 0);
    }

    /// <summary>
    /// Only racing levels are ever locked. One opens when it is unlocked (the level before it was
    /// passed, or its chapter bought) or when the level before it is an unlocked special level:
    /// special levels need a given car, so they do not hold up the levels after them.
    /// </summary>
    public static bool GetLevelLocked(LevelInfo info, string belongPre, bool isLockedPre)
    {
        if (!info.IsRacingLevel)
        {
            return false;
        }
        if (1 == PlayerPrefs.GetInt(KEY_LEVEL_UNLOCKED + info.Id, 0))
        {
            return false;
        }
        if (LevelInfo.LevelModeEnum.special.ToString().Equals(belongPre) && !isLockedPre)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Opens the level, and its chapter when that was still locked; a chapter opened so is kept in
    /// ChapterNew for level select to announce.
    /// </summary>
    public static void UnlockLevel(LevelInfo info)
    {
        PlayerPrefs.SetInt(KEY_LEVEL_UNLOCKED + info.Id, 1);
        info.LockedLevel = false;

        foreach (ChapterInfo chapter in ChapterInfoData.datas)
        {
            if (chapter.Id == info.ChapterId && chapter.Locked)
            {
                PlayerPrefs.SetInt(KEY_CHAPTER_UNLOCKED + chapter.Id, 1);
                chapter.Locked = false;
                ChapterNew = chapter.Id.ToString();
            }
        }
    }

    /// <summary>
    /// An open level not yet played is new.
    /// </summary>
    public static bool GetLevelNew(LevelInfo info)
    {
        return !info.LockedLevel && 1 != PlayerPrefs.GetInt(KEY_LEVEL_PLAYED + info.Id, 0);
    }

    /// <summary>
    /// A race of the level has started.
    /// </summary>
    public static void LevelPlayed(LevelInfo info)
    {
        PlayerPrefs.SetInt(KEY_LEVEL_PLAYED + info.Id, 1);
        info.IsNew = false;
    }

    /// <summary>
    /// Best medal count of the level, 0 to 3.
    /// </summary>
    public static int GetLevelMedal(int levelId)
    {
        return PlayerPrefs.GetInt(KEY_LEVEL_MEDAL + levelId, 0);
    }

    /// <summary>
    /// Keeps the medal count when it beats the level's best, and adds the gain to CountMedal.
    /// </summary>
    public static void SetLevelMedal(LevelInfo info, int levelMedal)
    {
        int best = GetLevelMedal(info.Id);
        if (levelMedal > best)
        {
            PlayerPrefs.SetInt(KEY_LEVEL_MEDAL + info.Id, levelMedal);
            CountMedal += levelMedal - best;
            info.CountMedal = levelMedal;
        }
    }

    /// <summary>
    /// Best time of the level; negative before any.
    /// </summary>
    public static float GetLevelRecord(int levelId)
    {
        return PlayerPrefs.GetFloat(KEY_LEVEL_RECORD + levelId, -1f);
    }

    public static void SetLevelRecord(int levelId, float time)
    {
        PlayerPrefs.SetFloat(KEY_LEVEL_RECORD + levelId, time);
    }

    public static int GetLevelPlayCount(int levelId)
    {
        return PlayerPrefs.GetInt(KEY_LEVEL_PLAY_COUNT + levelId, 0);
    }

    /// <summary>
    /// The play count as the analytics report it, at least two digits.
    /// </summary>
    public static string GetLevelPlayCountFormat(int levelId)
    {
        return Utils.FormatDoubleDigit(GetLevelPlayCount(levelId));
    }

    public static void AddLevelPlayCount(int levelId)
    {
        PlayerPrefs.SetInt(KEY_LEVEL_PLAY_COUNT + levelId, GetLevelPlayCount(levelId) + 1);
    }

    /// <summary>
    /// 1 once the level has been passed, -1 before.
    /// </summary>
    public static int GetLevelFirstPass(int levelId)
    {
        return PlayerPrefs.GetInt(KEY_LEVEL_FIRST_PASS + levelId, -1);
    }

    public static void SetLevelFirstPass(int levelId, bool passed)
    {
        PlayerPrefs.SetInt(KEY_LEVEL_FIRST_PASS + levelId, passed ? 1 : -1);
    }

    /// <summary>
    /// Until a race of the mode has shown its introduction, the race starts with it.
    /// </summary>
    public static bool GetFirstRaceOfMode(int mode)
    {
        return 1 == PlayerPrefs.GetInt(KEY_FIRST_RACE_OF_MODE + mode, 1);
    }

    public static void SetFirstRaceOfMode(int mode, bool isFirst)
    {
        PlayerPrefs.SetInt(KEY_FIRST_RACE_OF_MODE + mode, isFirst ? 1 : 0);
    }

    /// <summary>
    /// The player asked not to see the mode's introduction again.
    /// </summary>
    public static bool GetSkipModeIntroduce(int mode)
    {
        return 1 == PlayerPrefs.GetInt(KEY_SKIP_MODE_INTRODUCE + mode, 0);
    }

    public static void SetSkipModeIntroduce(int mode, bool skip)
    {
        PlayerPrefs.SetInt(KEY_SKIP_MODE_INTRODUCE + mode, skip ? 1 : 0);
    }

    #endregion

    #region battles

    public static void AddCountLevelWin(LevelInfo info)
    {
        PlayerPrefs.SetInt(KEY_LEVEL_WIN + info.Id, PlayerPrefs.GetInt(KEY_LEVEL_WIN + info.Id, 0) + 1);
    }

    public static void AddCountLevelLose(LevelInfo info)
    {
        PlayerPrefs.SetInt(KEY_LEVEL_LOSE + info.Id, PlayerPrefs.GetInt(KEY_LEVEL_LOSE + info.Id, 0) + 1);
    }

    /// <summary>
    /// Whether a battle level's result beats the player's best in the current battle: a lower time
    /// in the time mode, else a higher score. With isSave the result becomes the new best.
    /// </summary>
    public static bool RefreshLevelResult(LevelInfo info, float score, float time, bool isSave)
    {
        string key = BattleInfo.id + "_" + info.Id;
        bool isBetter;
        if (MODE_TIME == info.ModeId)
        {
            float best = PlayerPrefs.GetFloat(KEY_BATTLE_TIME + key, -1f);
            isBetter = best < 0 || time < best;
        }
        else
        {
            float best = PlayerPrefs.GetFloat(KEY_BATTLE_SCORE + key, -1f);
            isBetter = score > best;
        }
        if (isBetter && isSave)
        {
            PlayerPrefs.SetFloat(KEY_BATTLE_TIME + key, time);
            PlayerPrefs.SetFloat(KEY_BATTLE_SCORE + key, score);
        }
        return isBetter;
    }

    public static bool IsBattleRewardGot(int battleId, int matchType)
    {
        return 1 == PlayerPrefs.GetInt(KEY_BATTLE_REWARD_GOT + battleId + "_" + matchType, 0);
    }

    public static void BattleRewardGot(EntityBattleInfo info, int matchType)
    {
        PlayerPrefs.SetInt(KEY_BATTLE_REWARD_GOT + info.id + "_" + matchType, 1);
    }

    /// <summary>
    /// 1 once the player has entered the battle's race of that type, -1 before.
    /// </summary>
    public static int GetBattleFirstInto(int battleId, int type)
    {
        return PlayerPrefs.GetInt(KEY_BATTLE_FIRST_INTO + battleId + "_" + type, -1);
    }

    public static void SetBattleFirstInto(int battleId, int type, bool entered)
    {
        PlayerPrefs.SetInt(KEY_BATTLE_FIRST_INTO + battleId + "_" + type, entered ? 1 : -1);
    }

    #endregion

    #region gifts, tasks, cars

    public static bool GetGiftGot(GiftInfo info)
    {
        return 1 == PlayerPrefs.GetInt(KEY_GIFT_GOT + info.Id, 0);
    }

    public static void GotGift(GiftInfo info)
    {
        PlayerPrefs.SetInt(KEY_GIFT_GOT + info.Id, 1);
        info.IsGot = true;
    }

    public static bool GetTaskCompleted(TaskInfo info)
    {
        return 1 == PlayerPrefs.GetInt(KEY_TASK_COMPLETED + info.Id, 0);
    }

    public static void CompletedTask(TaskInfo info)
    {
        PlayerPrefs.SetInt(KEY_TASK_COMPLETED + info.Id, 1);
        info.IsCompleted = true;
    }

    /// <summary>
    /// Whether the task's reward has been collected.
    /// </summary>
    public static bool GetTaskGot(TaskInfo info)
    {
        return 1 == PlayerPrefs.GetInt(KEY_TASK_GOT + info.Id, 0);
    }

    public static void GotTask(TaskInfo info)
    {
        PlayerPrefs.SetInt(KEY_TASK_GOT + info.Id, 1);
        info.IsGot = true;
    }

    /// <summary>
    /// Whether the car is still to be bought; CarInfo asks only for cars its table locks.
    /// </summary>
    public static bool GetCarLocked(CarInfo info)
    {
        return 1 != PlayerPrefs.GetInt(KEY_CAR_UNLOCKED + info.Id, 0);
    }

    public static void UnlockCar(CarInfo info)
    {
        PlayerPrefs.SetInt(KEY_CAR_UNLOCKED + info.Id, 1);
    }

    /// <summary>
    /// Id of the paint chosen for the car; -1 before any.
    /// </summary>
    public static int GetCarPaint(CarInfo info)
    {
        return PlayerPrefs.GetInt(KEY_CAR_PAINT + info.Id, -1);
    }

    public static void SetCarPaint(CarInfo info, PaintInfo paint)
    {
        PlayerPrefs.SetInt(KEY_CAR_PAINT + info.Id, paint.Id);
    }

    /// <summary>
    /// Whether the paint is still to be bought; PaintInfo asks only for paints its table locks.
    /// </summary>
    public static bool GetPaintLocked(PaintInfo info)
    {
        return 1 != PlayerPrefs.GetInt(KEY_PAINT_UNLOCKED + info.Id, 0);
    }

    public static void UnlockPaint(PaintInfo info)
    {
        PlayerPrefs.SetInt(KEY_PAINT_UNLOCKED + info.Id, 1);
    }

    /// <summary>
    /// Upgrade level of the car's top speed, from 0 (not upgraded); the other three stats work
    /// alike.
    /// </summary>
    public static int GetUpgradeLevelMaxspeed(CarInfo info)
    {
        return PlayerPrefs.GetInt(KEY_CAR_LEVEL_MAXSPEED + info.Id, 0);
    }

    public static int GetUpgradeLevelAccele(CarInfo info)
    {
        return PlayerPrefs.GetInt(KEY_CAR_LEVEL_ACCELE + info.Id, 0);
    }

    public static int GetUpgradeLevelControl(CarInfo info)
    {
        return PlayerPrefs.GetInt(KEY_CAR_LEVEL_CONTROL + info.Id, 0);
    }

    public static int GetUpgradeLevelCrash(CarInfo info)
    {
        return PlayerPrefs.GetInt(KEY_CAR_LEVEL_CRASH + info.Id, 0);
    }

    public static void UpgradeLevelMaxspeed(CarInfo info, int level)
    {
        PlayerPrefs.SetInt(KEY_CAR_LEVEL_MAXSPEED + info.Id, level);
    }

    public static void UpgradeLevelAccele(CarInfo info, int level)
    {
        PlayerPrefs.SetInt(KEY_CAR_LEVEL_ACCELE + info.Id, level);
    }

    public static void UpgradeLevelControl(CarInfo info, int level)
    {
        PlayerPrefs.SetInt(KEY_CAR_LEVEL_CONTROL + info.Id, level);
    }

    public static void UpgradeLevelCrash(CarInfo info, int level)
    {
        PlayerPrefs.SetInt(KEY_CAR_LEVEL_CRASH + info.Id, level);
    }

    #endregion
}
