using UnityEngine;

/// <summary>
/// Which guides the player has finished, one PlayerPrefs flag each. Guide one is the race
/// tutorial on the guide level; the simple guides then lead through the main menu, the result
/// rewards and the car equipment. Guides two and three are the longer main-menu and assistant
/// guides the simple guides replaced: a new player starts with them finished, so they never
/// stack on top of the simple ones.
/// </summary>
public class GuideConstant
{
    private const string KEY_GUIDE_ONE = "guide_one";
    private const string KEY_GUIDE_TWO = "guide_two";
    private const string KEY_GUIDE_THREE = "guide_three";
    private const string KEY_GUIDE_SIMPLE_MAIN = "guide_simple_main";
    private const string KEY_GUIDE_SIMPLE_LEVEL = "guide_simple_level";
    private const string KEY_GUIDE_SIMPLE_CAR = "guide_simple_car";
    private const string KEY_GUIDE_SIMPLE_CAR_EQUIP = "guide_simple_car_equip";
    private const string KEY_GUIDE_SIMPLE_RESULT_WIN = "guide_simple_result_win";

    private const int FINISHED = 1;

    private static bool IsFinished(string key, bool finishedAtStart)
    {
        return PlayerPrefs.GetInt(key, finishedAtStart ? FINISHED : 0) == FINISHED;
    }

    private static void Finish(string key)
    {
        PlayerPrefs.SetInt(key, FINISHED);
    }

    /// <summary>
    /// The first-run sequence is over: the race tutorial and the main-menu guides are done.
    /// </summary>
    public static bool GuideFinished
    {
        get
        {
            return !NeedShowGuideOne() && !NeedShowGuideTwo() && !NeedShowGuideThree() && !NeedShowGuideSimpleMain();
        }
    }

    public static bool NeedShowGuideOne()
    {
        return !IsFinished(KEY_GUIDE_ONE, false);
    }

    public static bool NeedShowGuideTwo()
    {
        return !IsFinished(KEY_GUIDE_TWO, true);
    }

    public static bool NeedShowGuideThree()
    {
        return !IsFinished(KEY_GUIDE_THREE, true);
    }

    public static bool NeedShowGuideSimpleMain()
    {
        return !IsFinished(KEY_GUIDE_SIMPLE_MAIN, false);
    }

    public static bool NeedShowGuideSimpleLevel()
    {
        return !IsFinished(KEY_GUIDE_SIMPLE_LEVEL, false);
    }

    public static bool NeedShowGuideSimpleCar()
    {
        return !IsFinished(KEY_GUIDE_SIMPLE_CAR, false);
    }

    public static bool NeedShowGuideSimpleCarEquip()
    {
        return !IsFinished(KEY_GUIDE_SIMPLE_CAR_EQUIP, false);
    }

    public static bool NeedShowGuideSimpleResultWin()
    {
        return !IsFinished(KEY_GUIDE_SIMPLE_RESULT_WIN, false);
    }

    /// <summary>
    /// The first guide is the base guide: finishing it completes the guide task.
    /// </summary>
    public static void FinishGuideOne()
    {
        Finish(KEY_GUIDE_ONE);
        TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(),
            TaskInfo.TypeEnum.guide_base.ToString(), null);
    }

    public static void FinishGuideTwo()
    {
        Finish(KEY_GUIDE_TWO);
    }

    public static void FinishGuideThree()
    {
        Finish(KEY_GUIDE_THREE);
    }

    public static void FinishGuideSimpleMain()
    {
        Finish(KEY_GUIDE_SIMPLE_MAIN);
    }

    public static void FinishGuideSimpleLevel()
    {
        Finish(KEY_GUIDE_SIMPLE_LEVEL);
    }

    public static void FinishGuideSimpleCar()
    {
        Finish(KEY_GUIDE_SIMPLE_CAR);
    }

    public static void FinishGuideSimpleCarEquip()
    {
        Finish(KEY_GUIDE_SIMPLE_CAR_EQUIP);
    }

    public static void FinishGuideSimpleResultWin()
    {
        Finish(KEY_GUIDE_SIMPLE_RESULT_WIN);
    }

    /// <summary>
    /// Skipping a simple guide skips all of them.
    /// </summary>
    public static void FinishGuideSimple()
    {
        FinishGuideSimpleMain();
        FinishGuideSimpleLevel();
        FinishGuideSimpleCar();
        FinishGuideSimpleCarEquip();
        FinishGuideSimpleResultWin();
    }
}
