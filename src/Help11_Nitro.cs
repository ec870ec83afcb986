/*
 * Nitro prop step. Show puts the glowing selector at the nitro position for the current input
 * mode, reveals and raises the nitro control, and blocks screen taps. A selector click made after
 * the text has finished then ends the step and fires nitro.
 */
using UnityEngine;

public class Help11_Nitro : HelpStepBase
{
    public Help11_Nitro(TutorialView tutorial, float leftTime)
        : base(tutorial, new int[] { 660 }, 678, leftTime)
    {

    }

    public override void Show()
    {
        if (tutorial.isScreenInputMode())
        {
            tutorial.ShowSelector_Prop(RaceUI_NGUI.input_position_nitro, OnButtonClicked);
        }
        else
        {
            tutorial.ShowSelector_Prop(RaceUI_NGUI.sensor_position_nitro, OnButtonClicked);
        }

        tutorial.ShowControl_Nitro(true);
        // This extra decrement, added to the one from ShowAssistant, leaves the click counter at
        // -1 instead of 0 once the text finishes, so plain screen taps stop advancing the step.
        tutorial.EnableScreenClick = false;
        tutorial.HiliControl_Nitro(true);

        base.Show();
    }

    public override void Hide()
    {
        base.Hide();
        tutorial.HideSelector_Prop();
        tutorial.HiliControl_Nitro(false);
    }

    public void OnButtonClicked(GameObject go)
    {
        // This passes only at -1. Setting the value true brings the counter back to 0, so
        // OnScreenClicked forwards the click and the step advances.
        if (tutorial.EnableScreenClick)
        {
            tutorial.EnableScreenClick = true;
            tutorial.OnScreenClicked(go);
            tutorial.raceUI.NitroFire();
        }
    }
}
