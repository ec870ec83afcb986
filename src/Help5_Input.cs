/// <summary>
/// Input-switch step. After the base Show it half-dims the screen and shows the switch-input
/// control raised. Its selector calls the tutorial's screen-click handler, so a selector click
/// passes the same counter check as a screen tap.
/// </summary>
public class Help5_Input : HelpStepBase 
{
    public Help5_Input(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 658 }, 673, preTime)
    {
    }

    public override void Show()
    {
        base.Show();

        tutorial.EnableScreenCollider(true, ALPHA_MASK);
        tutorial.ShowSelector_Input(tutorial.OnScreenClicked);
        tutorial.ShowControl_SwitchInput(true);
        tutorial.HiliControl_SwitchInput(true);
    }

    public override void Hide()
    {
        base.Hide();
        tutorial.HideSelector_Input();
        tutorial.HiliControl_SwitchInput(false);
    }
}
