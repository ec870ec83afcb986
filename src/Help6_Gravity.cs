/// <summary>
/// Gravity tip shown as a tip line only. Show hides the assistant and leaves the screen unclickable
/// and undimmed, and it skips the base Show, so the race is not suspended. Update shows the tip at
/// once, then hides it when its countdown expires or when GameSettings.ControlWay equals 1.
/// </summary>
public class Help6_Gravity : HelpStepBase
{
    private bool showTip;

    public Help6_Gravity(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 578 }, 625, preTime)
    {
    }

    public override bool Update(float deltaTime)
    {
        if (GameSettings.ControlWay == 1)
        {
            // If ControlWay is 1 before the tip has appeared, the step waits here without counting
            // down.
            if (showTip)
            {
                Hide();
                return true;
            }

            return false;
        }

        if (!showTip)
        {
            showTip = true;
            Show();
            return false;
        }

        if (prepareTime >= 0)
        {
            prepareTime -= deltaTime;
            if (prepareTime < 0)
            {
                Hide();
                return true;
            }
        }

        return false;
    }

    public override void Show()
    {
        tutorial.EnableScreenCollider(false, ALPHA_NOMASK);
        tutorial.HideAssistant();
        tutorial.Show(true);

        tutorial.ShowTip(i18n.GetString(676));
    }
}
