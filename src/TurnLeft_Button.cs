/*
 * Sizes the left and right turn touch areas at start-up as squares scaled from a 540-pixel-high
 * reference. They are placed at the left and right edges of the screen.
 */
using UnityEngine;

public class TurnLeft_Button : AbstractWidget
{
	public RaceUI_NGUI gui ;

    public override void Start()
    {
        base.Start();

        //屏幕比例
        float screenRatio = Screen.height / 540.0f;
        float x, y;
        // Example: a 1080-pixel-high screen gives a ratio of 2 and a size of 360 times
        // Constant.ratioChanged. The right area then starts size pixels before Screen.width.
        float size = 180 * screenRatio * Constant.ratioChanged;

        y = 0;
        x = 0;
        gui.btnTurnLeft.rectAction.Set(x, y, size, size);

        x = Screen.width - size;
        gui.btnTurnRight.rectAction.Set(x, y, size, size);
    }
}
