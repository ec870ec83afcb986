/*
 * Super prop step. Enter calls StopTraffic(false) and EnableMoreAgressive(true). Show ends the
 * racer's stocked nitro, places the selector at the super position whatever the input mode, and
 * blocks screen taps, so a selector click after the text fires the super. Hide also restores the
 * pause button and turns the aggressive traffic off.
 */
using UnityEngine;

public class Help12_Super : HelpStepBase 
{
    public Help12_Super(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 662 }, 680, preTime)
    {

    }

    public override void Enter()
    {
        RaceManager.instance.Resource.traffic.StopTraffic(false);
        RaceManager.instance.Resource.traffic.EnableMoreAgressive(true);
    }

    public override void Show()
    {
        RaceManager.instance.racer.stockNitro.EndProp();
        tutorial.ShowSelector_Prop(RaceUI_NGUI.input_position_super, OnButtonClicked);

        tutorial.ShowControl_Super(true);
        tutorial.EnableScreenClick = false;
        tutorial.HiliControl_Super(true);

        base.Show();
    }

    public override void Hide()
    {
        base.Hide();
        tutorial.HideSelector_Prop();
        tutorial.HiliControl_Super(false);

        tutorial.ShowControl_Pause(true);
        RaceManager.instance.Resource.traffic.EnableMoreAgressive(false);
        // Undoes the ShowPropManager(false) call made in NewerTutorial's init.
        RaceManager.instance.Resource.ShowPropManager(true);
    }

    public void OnButtonClicked(GameObject go)
    {
        if (tutorial.EnableScreenClick)
        {
            tutorial.EnableScreenClick = true;
            tutorial.OnScreenClicked(go);
            tutorial.raceUI.SuperFire();
        }
    }
}
