/// <summary>
/// Points at the mode region of the info panel. Show turns the region's selector on before the text
/// appears; Hide removes it and lowers the info panel by the 300 depth that Help9_InfoLap's Show
/// raised.
/// </summary>
public class Help10_InfoMode : HelpStepBase
{
    public Help10_InfoMode(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 582 }, 625, preTime)
    {
    }

    public override void Show()
    {
        tutorial.ShowSelector_InfoMode(true);
        base.Show();
    }

    public override void Hide()
    {
        base.Hide();

        tutorial.ShowSelector_InfoMode(false);
        tutorial.HiliControl_InfoPane(false);
    }
}
