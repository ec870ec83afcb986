/*
 * Builds the beginner race tutorial. init hides the tutorial-managed controls, calls
 * StopTraffic(true) and hides the prop manager, and then the steps are laid out in order. The mode
 * introduction is added only on the first race of the current mode. The input and gravity steps
 * are added only when the gravity sensor is enabled.
 */
using UnityEngine;

public class NewerTutorial : TutorialController
{
    protected override HelpStepBase[] GetTutorialSteps()
    {
        // Nine slots fit the longest case (1 + 6 + 2). Unfilled slots stay null, and
        // TutorialController ends the tutorial on reaching one.
        HelpStepBase[] steps = new HelpStepBase[9];
        int i = 0;

        init();
        if (GameSettings.GetFirstRaceOfMode(RaceManager.levelConfig.mode))
        {
            steps[i++] = new Help1_RaceMode(tutorialView, 0.5f);
        }

        steps[i++] = new Help2_AutoAccel(tutorialView, 3f);
        steps[i++] = new Help3_Turn(tutorialView, 0f);
        steps[i++] = new Help8_CameraView(tutorialView, 10f);
        steps[i++] = new Help11_Nitro(tutorialView, 6f);
        // 1400 is a race distance, not seconds: Help13_Magnent shows once the racer's
        // currentDistance passes it.
        steps[i++] = new Help13_Magnent(tutorialView, 1400);
        steps[i++] = new Help12_Super(tutorialView, 5f);
            
        if (GameSettings.GravitySensorEnable)
        {
            steps[i++] = new Help5_Input(tutorialView, 8f);
            steps[i++] = new Help6_Gravity(tutorialView, 5f);
        }

        return steps;
    }

    private void init()
    {
        tutorialView.ShowControl_SwitchInput(false);
        tutorialView.ShowControl_Camera(false);
        tutorialView.ShowControl_Pause(false);
        tutorialView.ShowControl_Nitro(false);
        tutorialView.ShowControl_Super(false);
        tutorialView.ShowControl_Magnent(false);
        tutorialView.ShowControl_Turn(false);

        RaceManager.instance.Resource.traffic.StopTraffic(true);
        RaceManager.instance.Resource.ShowPropManager(false);
    }
}
