using UnityEngine;

/// <summary>
/// Base of the race HUD: the input modes and the time format the HUD shows.
/// </summary>
public class RaceUIBase : MonoBehaviour
{
    /// <summary>
    /// ScreenMode steers with the on-screen keys (GameSettings.ControlWay 1), SensorMode by tilting
    /// the device (0).
    /// </summary>
    public enum InputMode
    {
        ScreenMode,
        SensorMode
    }

    public InputMode GetInputMode()
    {
        return GameSettings.ControlWay == 1 ? InputMode.ScreenMode : InputMode.SensorMode;
    }

    /// <summary>
    /// A time in hundredths of a second as minutes, seconds and hundredths, led by the lap number
    /// unless lap is negative: (-1, 7512) gives "01:15.12", (2, 7512) "2  01:15.12".
    /// </summary>
    public static string FormatSeconds(int lap, int hundredths)
    {
        string sign = hundredths < 0 ? "-" : string.Empty;
        int time = Mathf.Abs(hundredths);
        string text = string.Format("{0}{1:00}:{2:00}.{3:00}", sign, time / 6000, time / 100 % 60, time % 100);
        return lap < 0 ? text : lap + "  " + text;
    }
}
