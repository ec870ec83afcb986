/// <summary>
/// The first race of a mode outside the guide level: one hint teaches the mode, and once it is
/// read the mode introduction may be skipped.
/// </summary>
public class FirstRaceTutorial : TutorialController
{
    protected override HelpStepBase[] GetTutorialSteps()
    {
        return new HelpStepBase[] { new First_RaceMode(tutorialView, 0.5f) };
    }
}
