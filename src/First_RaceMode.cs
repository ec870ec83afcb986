/// <summary>
/// Introduces the current race mode once the mode-info animation has played. GetTeachString picks
/// the text from RaceManager.levelConfig.mode when the step is built, and passes 0 to the lookup
/// for any mode it does not list. Update holds back the base countdown until RaceUI_ModeInfo exists
/// and reports its animation finished. Show enables an undimmed, clickable full-screen collider,
/// and Hide re-enables the mode panel's skip button.
/// </summary>
public class First_RaceMode : HelpStepBase
{
    public First_RaceMode(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { GetTeachString() }, 673, preTime)
    {
    }

    public override bool Update(float deltaTime)
    {
        if (RaceUI_ModeInfo.instance == null || !RaceUI_ModeInfo.instance.aninmationFinished)
        {
            return false;
        }

        return base.Update(deltaTime);
    }

    private static int GetTeachString()
    {
        switch (RaceManager.levelConfig.mode)
        {
            case (int)RaceModeType.Freedom:
                return 654;
            case (int)RaceModeType.WishWell:
                return 655;
            case (int)RaceModeType.Checkpoint:
                return 652;
            case (int)RaceModeType.Area:
                return 651;
            case (int)RaceModeType.Survival:
                return 653;
            case (int)RaceModeType.CircuitCompetition:
                return 650;
        }

        return 0;
    }

    public override void Show()
    {
        tutorial.EnableScreenCollider(true, ALPHA_NOMASK);
        base.Show();
    }

    public override void Hide()
    {
        base.Hide();
        RaceUI_ModeInfo.instance.EnableSkipButton(true);
    }

}
