/// <summary>
/// Closing two-page step. Before the base Hide, its Hide restores the pause button, turns off
/// EnableMoreAgressive and shows the prop manager.
/// </summary>
public class Help14_Ending : HelpStepBase
{
    public Help14_Ending(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 586, 587 }, 625, preTime)
    {
    }

    public override void Hide()
    {
        tutorial.ShowControl_Pause(true);
        RaceManager.instance.Resource.traffic.EnableMoreAgressive(false);
        RaceManager.instance.Resource.ShowPropManager(true);

        base.Hide();
    }
}
