/// <summary>
/// Lap-info step. Before the text, it makes the info panel visible, marks its lap region and raises
/// the panel 300 depth. Hide removes only the lap marker, leaving the panel raised, and being
/// internal it keeps the view shown.
/// </summary>
public class Help9_InfoLap : HelpStepBase
{
    public Help9_InfoLap(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 581 }, 625, preTime, true)
    { }

    public override void Show()
    {
        tutorial.ShowControl_InfoPanel(true);

        tutorial.ShowSelector_InfoLap(true);
        tutorial.HiliControl_InfoPane(true);

        base.Show();
    }

    public override void Hide()
    {
        base.Hide();
        tutorial.ShowSelector_InfoLap(false);
    }
}
