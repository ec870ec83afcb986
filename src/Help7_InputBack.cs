/// <summary>
/// Input-switch step that starts with a tip line. The first Update shows the tip with the assistant
/// hidden and the screen unclickable, and then the base countdown runs. When the countdown expires,
/// Show half-dims the screen, wires the input selector to the screen-click path and raises the
/// switch-input control. Being internal, Hide keeps the view shown.
/// </summary>
public class Help7_InputBack : HelpStepBase
{
    public Help7_InputBack(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 579 }, 625, preTime, true)
    { }

    private bool showTip;

    public override bool Update(float deltaTime)
    {
        // showTip limits this block to the first call. The countdown below runs on every call,
        // this one included.
        if (!showTip)
        {
            showTip = true;

            tutorial.EnableScreenCollider(false, ALPHA_NOMASK);
            tutorial.HideAssistant();
            tutorial.Show(true);
            tutorial.ShowTip(i18n.GetString(628));
        }

        return base.Update(deltaTime);
    }

    public override void Show()
    {
        tutorial.EnableScreenCollider(true, ALPHA_MASK);
        tutorial.ShowSelector_Input(tutorial.OnScreenClicked);
        tutorial.ShowControl_SwitchInput(true);
        tutorial.HiliControl_SwitchInput(true);

        base.Show();
    }

    public override void Hide()
    {
        base.Hide();
        tutorial.HideSelector_Input();
        tutorial.HiliControl_SwitchInput(false);
    }
}
