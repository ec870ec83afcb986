/*
 * Camera-view step. It shows the camera control raised with a selector over it and blocks screen
 * taps. The step ends only on a selector click made after the text finishes, and that click also
 * switches the camera view.
 */
using UnityEngine;

public class Help8_CameraView : HelpStepBase
{
    public Help8_CameraView(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 659 }, 677, preTime, false)
    { }

    public override void Show()
    {
        base.Show();
        tutorial.ShowSelector_Camera(OnButtonClicked);
        tutorial.ShowControl_Camera(true);
        tutorial.HiliControl_Camera(true);
        // This runs after base.Show; together with ShowAssistant's decrement it leaves the counter
        // at -1 once the text finishes, which is the value OnButtonClicked accepts.
        tutorial.EnableScreenClick = false;
    }

    public override void Hide()
    {
        base.Hide();
        tutorial.HidelSelector_Camera();
        tutorial.HiliControl_Camera(false);
    }

    public void OnButtonClicked(GameObject go)
    {
        if (tutorial.EnableScreenClick)
        {
            tutorial.EnableScreenClick = true;
            tutorial.OnScreenClicked(go);
            tutorial.raceUI.SwitchCameraView();
        }
    }
}
