/// <summary>
/// Fixed-text counterpart of First_RaceMode. It waits for RaceUI_ModeInfo to exist and finish its
/// animation before counting down, shows over an undimmed clickable screen, and re-enables the mode
/// panel's skip button on Hide.
/// </summary>
public class Help1_RaceMode : HelpStepBase
{
    public Help1_RaceMode(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 651 }, 673, preTime)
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
