using System;
using UnityEngine;

/// <summary>
/// Build switches, contact values, screen ratios and the delegate types the screens share.
/// </summary>
public class Constant
{
    public delegate void VoidVoidDelegate();
    public delegate void VoidObjDelegate(object obj);
    public delegate void VoidIntDelegate(int val);
    public delegate void VoidBoolDelegate(bool val);
    public delegate void VoidStringDelegate(string msg);
    public delegate float FloatIntDelegate(int val);

    /// <summary>
    /// A trial build; About then shows the trial notice instead of the copyright text.
    /// </summary>
    public const bool isDemo = false;

    /// <summary>
    /// Purchases go through the device's pay plugin.
    /// </summary>
    public const bool isRealPay = true;

    /// <summary>
    /// Shows the hidden clear-data and unlock-all buttons in About.
    /// </summary>
    public const bool showColorEgg = false;

    public const string VAL_TEL_NUM = "000-0000-0000";
    public const string VAL_QQ = "000000000";
    public const string VAL_QQ_GROUP = "000000000";
    public const string VAL_HOMEPAGE = "www.studio.example";

    /// <summary>
    /// The layout is made for an 800 x 480 screen.
    /// </summary>
    private const float DESIGN_WIDTH = 800f;
    private const float DESIGN_HEIGHT = 480f;

    /// <summary>
    /// Screen width over the design width; swipe distances are scaled by it.
    /// </summary>
    public static float ratioWidth = Screen.width / DESIGN_WIDTH;

    /// <summary>
    /// Screen aspect over the design aspect, at most 1: a 4:3 screen gives 0.8 and shrinks the
    /// adapted widgets to fit its narrower width.
    /// </summary>
    public static float ratioChanged = Mathf.Min(1f, (Screen.width / (float)Screen.height) / (DESIGN_WIDTH / DESIGN_HEIGHT));

    /// <summary>
    /// The scene LoadingScene loads once it is shown.
    /// </summary>
    public static string SceneName2Load;

    /// <summary>
    /// Leaves sceneFrom through the loading scene, which then loads sceneTo.
    /// </summary>
    public static void ReplaceScene(string sceneFrom, string sceneTo)
    {
        SceneName2Load = sceneTo;
        Application.LoadLevel("LoadingScene");
    }

    /// <summary>
    /// PlayerPrefs key of the flag that the level has been entered before.
    /// </summary>
    public static string GetKeyLevelFirstInto(int levelId)
    {
        return "is_first_level_into_" + levelId;
    }

    /// <summary>
    /// The trial is over once today reaches the online demo date. Without a demo date set online
    /// there is no trial end.
    /// </summary>
    public static bool IsDeadTime()
    {
        DateTime? demoTime = PlatformUtil.GetOnlineDemoTime();
        if (null == demoTime)
        {
            return false;
        }
        return DateTime.Now.Date >= demoTime.Value.Date;
    }
}
