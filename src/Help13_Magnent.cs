/*
 * Magnet prop step that appears by distance rather than by time. Its Update replaces the base
 * countdown with a comparison of the racer's distance against prepareTime. Show and the click
 * handling follow the nitro step: the selector position depends on the input mode, and the magnet
 * fires once the selector is clicked after the text.
 */
using UnityEngine;

public class Help13_Magnent : HelpStepBase 
{
    public Help13_Magnent(TutorialView tutorial, float distance)
        : base(tutorial, new int[] { 661 }, 679, distance)
    {

    }

    public override bool Update(float deltaTime)
    {
        // The > 0 test makes this fire only once, because prepareTime is set to -1 before Show.
        // For example, with 1400 the step shows on the first frame where currentDistance exceeds
        // 1400. The base countdown never runs here.
        if (prepareTime > 0 && RaceManager.instance.racer.currentDistance > prepareTime)
        {
            prepareTime = -1;
            Show();
            return true;
        }

        return false;
    }

    public override void Show()
    {
        if (tutorial.isScreenInputMode())
        {
            tutorial.ShowSelector_Prop(RaceUI_NGUI.input_position_magnent, OnButtonClicked);
        }
        else
        {
            tutorial.ShowSelector_Prop(RaceUI_NGUI.sensor_position_magnent, OnButtonClicked);
        }

        tutorial.ShowControl_Magnent(true);
        tutorial.EnableScreenClick = false;
        tutorial.HiliControl_Magnet(true);

        base.Show();
    }

    public override void Hide()
    {
        base.Hide();
        tutorial.HideSelector_Prop();
        tutorial.HiliControl_Magnet(false);
    }

    public void OnButtonClicked(GameObject go)
    {
        if (tutorial.EnableScreenClick)
        {
            tutorial.EnableScreenClick = true;
            tutorial.OnScreenClicked(go);
            tutorial.raceUI.MagnetFire();
        }
    }
}
