/// <summary>
/// Single-page internal input tip that uses only the base behaviour.
/// </summary>
public class Help4_InputTip : HelpStepBase
{
    public Help4_InputTip(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 576 }, 625, preTime, true)
    {
    }
}
