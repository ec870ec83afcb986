using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lookups, selection and unlock rules over LevelInfoData. The levels are kept in play order, the
/// rows of LevelInfoData.datas one after another. Their state (lock, medals, opponents) is read
/// from GameSettings on first use and read again, for the racing levels, whenever the level select
/// asks for its pages or a level is unlocked; guide, test and battle levels keep what was set on
/// them (a test car, battle opponents).
/// </summary>
public class LevelInfoModel
{
    private static LevelInfo[] levelArray;
    private static bool isUpdating;
    private static LevelInfo appointedLevel;

    /// <summary>
    /// The level the player picked, or null for none; GetSelected then picks the current career
    /// level and keeps it here.
    /// </summary>
    public static LevelInfo AppointedLevel
    {
        get { return appointedLevel; }
        set { appointedLevel = value; }
    }

    /// <summary>
    /// Built once: serial numbers from the rows (row 1 is chapter 1, so its third level is "1-3";
    /// rows without a chapter give "0-n"), then every level's state in play order.
    /// </summary>
    private static LevelInfo[] LevelArray
    {
        get
        {
            if (null == levelArray)
            {
                List<LevelInfo> levelList = new List<LevelInfo>();
                for (int i = 0; i < LevelInfoData.datas.Length; i++)
                {
                    for (int j = 0; j < LevelInfoData.datas[i].Length; j++)
                    {
                        LevelInfoData.datas[i][j].SetSerialNum(i, j + 1);
                        levelList.Add(LevelInfoData.datas[i][j]);
                    }
                }

                levelArray = levelList.ToArray();
                UpdateLevelState(true);
            }

            return levelArray;
        }
    }

    /// <summary>
    /// Each level's lock follows from the level before it, so the levels are updated in play order;
    /// with isAll false only racing levels are updated. LevelInfo.UpdateState asks for chapter
    /// arrays itself, which must not start another update.
    /// </summary>
    private static void UpdateLevelState(bool isAll)
    {
        LevelInfo[] array = LevelArray;
        isUpdating = true;

        string belongPre = null;
        bool isLockedPre = false;
        foreach (LevelInfo item in array)
        {
            if (isAll || item.IsRacingLevel)
            {
                item.UpdateState(belongPre, isLockedPre);
            }
            belongPre = item.Belong;
            isLockedPre = item.LockedLevel;
        }

        isUpdating = false;
    }

    public static LevelInfo GetLevelInfoById(int id)
    {
        foreach (LevelInfo item in LevelArray)
        {
            if (id == item.Id)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns null for -1, the chapter of levels without one.
    /// </summary>
    public static ChapterInfo GetChapterInfoById(int id)
    {
        foreach (ChapterInfo item in ChapterInfoData.datas)
        {
            if (id == item.Id)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// The chapter's levels in play order, with their state read again.
    /// </summary>
    public static LevelInfo[] GetChapterArray(int chapterId)
    {
        if (!isUpdating)
        {
            UpdateLevelState(false);
        }

        return GetLevelArrayOfChapter(chapterId);
    }

    private static LevelInfo[] GetLevelArrayOfChapter(int chapterId)
    {
        List<LevelInfo> levelList = new List<LevelInfo>();
        foreach (LevelInfo item in LevelArray)
        {
            if (chapterId == item.ChapterId)
            {
                levelList.Add(item);
            }
        }

        return levelList.ToArray();
    }

    /// <summary>
    /// One page per chapter that has levels (the test chapter has none), with the state read
    /// again.
    /// </summary>
    public static int GetLevelPageCount()
    {
        UpdateLevelState(false);

        int count = 0;
        foreach (ChapterInfo item in ChapterInfoData.datas)
        {
            if (GetLevelArrayOfChapter(item.Id).Length > 0)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// The first racing level, 1-1.
    /// </summary>
    public static LevelInfo FirstLevelInfo
    {
        get
        {
            foreach (LevelInfo item in LevelArray)
            {
                if (item.IsRacingLevel)
                {
                    return item;
                }
            }

            return null;
        }
    }

    public static int CountLevelCareer
    {
        get
        {
            int count = 0;
            foreach (LevelInfo item in LevelArray)
            {
                if (item.IsCareerLevel)
                {
                    count++;
                }
            }

            return count;
        }
    }

    public static int CountLevelSpecial
    {
        get
        {
            int count = 0;
            foreach (LevelInfo item in LevelArray)
            {
                if (item.IsSpecialLevel)
                {
                    count++;
                }
            }

            return count;
        }
    }

    /// <summary>
    /// The appointed level; without one, the current career level is appointed: the first unlocked
    /// one not passed yet, else the last unlocked one. Kept, so a race and its result keep their
    /// level while the next one is unlocked.
    /// </summary>
    public static LevelInfo GetSelected()
    {
        if (null == appointedLevel)
        {
            appointedLevel = FirstLevelInfo;
            foreach (LevelInfo item in LevelArray)
            {
                if (item.IsCareerLevel && !item.LockedLevel)
                {
                    appointedLevel = item;
                    if (!item.IsPass)
                    {
                        break;
                    }
                }
            }
        }

        return appointedLevel;
    }

    /// <summary>
    /// Called once, on the first pass of the selected racing level: unlocks the next racing level,
    /// and with it its chapter when that was locked (GameSettings.UnlockLevel announces the
    /// chapter). The last level unlocks nothing.
    /// </summary>
    public static void UnlockNextLevel()
    {
        for (int i = System.Array.IndexOf(LevelArray, GetSelected()) + 1; i < LevelArray.Length; i++)
        {
            if (LevelArray[i].IsRacingLevel)
            {
                GameSettings.UnlockLevel(LevelArray[i]);
                break;
            }
        }

        UpdateLevelState(false);
    }

    public static void UnlockAll()
    {
        foreach (LevelInfo item in LevelArray)
        {
            GameSettings.UnlockLevel(item);
        }

        UpdateLevelState(false);
    }

    /// <summary>
    /// Appoints one of the test levels, at random, with the test car. False when the test car id
    /// names no car.
    /// </summary>
    public static bool PlayLevelTest()
    {
        CarInfo carInfo = CarInfoModel.GetCarInfo(GameSettings.TestCarId);
        if (null == carInfo)
        {
            return false;
        }

        List<LevelInfo> levelList = new List<LevelInfo>();
        foreach (LevelInfo item in LevelArray)
        {
            if (item.IsTestLevel)
            {
                levelList.Add(item);
            }
        }

        LevelInfo levelInfo = levelList[Random.Range(0, levelList.Count)];
        levelInfo.SetTestCar(carInfo);
        appointedLevel = levelInfo;

        return true;
    }

    /// <summary>
    /// Appoints the guide level and returns the name of its race scene, the level's map ("S06").
    /// With isLoad the race is started at once, as the garage starts one; without it
    /// the caller loads the scene.
    /// </summary>
    public static string PlayLevelGuide(bool isLoad)
    {
        LevelInfo levelInfo = GetLevelInfoById(LevelInfoData.LEVEL_0);
        appointedLevel = levelInfo;

        if (isLoad)
        {
            VehicleInfo heroVehicleInfo = new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoModel.GetSelected());
            RaceManager.StartLevel(RaceConfig.GetLevelConfig(levelInfo), heroVehicleInfo, levelInfo.PlayerArray.Length);
        }

        return levelInfo.MapId;
    }
}
