/*
 * Auto-acceleration step. It is held until the race status is Racing, then shows after the
 * countdown with the skip button up and the screen half-dimmed. Being internal, its Hide keeps the
 * view shown and the race suspended.
 */
using UnityEngine;

public class Help2_AutoAccel : HelpStepBase 
{
    public Help2_AutoAccel(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 656 }, 673, preTime, true)
    {

    }

    public override bool Update(float deltaTime)
    {
        if (RaceManager.instance.Status != RaceStatus.Racing)
        {
            return false;
        }

        return base.Update(deltaTime);
    }

    public override void Show()
    {
        tutorial.ShowSkipButton(true);
        tutorial.EnableScreenCollider(true, ALPHA_MASK);
        base.Show();
    }
}
