/// <summary>
/// Opening two-page welcome step. After the base Show suspends the race and writes the first page,
/// it hides all eight ShowControl_ groups and makes the whole screen clickable without dimming, so
/// a tap pages through the text.
/// </summary>
public class Help0_WelCome : HelpStepBase
{
    public Help0_WelCome(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 569, 570 }, 625, preTime)
    { }

    public override void Show()
    {
        base.Show();

        tutorial.ShowControl_InfoPanel(false);
        tutorial.ShowControl_SwitchInput(false);
        tutorial.ShowControl_Camera(false);
        tutorial.ShowControl_Pause(false);
        tutorial.ShowControl_Nitro(false);
        tutorial.ShowControl_Super(false);
        tutorial.ShowControl_Magnent(false);
        tutorial.ShowControl_Turn(false);

        tutorial.EnableScreenCollider(true, ALPHA_NOMASK);
    }
}
