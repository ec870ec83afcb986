/*
 * Turn-control step. Once the base countdown shows it, the step reveals and raises the turn
 * buttons, places click catchers over both, and blocks screen taps so only the catchers advance
 * it. From then on, Update stops counting and blinks the turn arrows instead.
 */
using UnityEngine;

public class Help3_Turn : HelpStepBase 
{
    float blingTime;
    bool turnVisible;

    public Help3_Turn(TutorialView tutorial, float preTime)
        : base(tutorial, new int[] { 657 }, 674, preTime)
    {
        blingTime = 0;
        turnVisible = false;
    }

    public override bool Update(float deltaTime)
    {
        if (prepareTime >= 0)
        {
            return base.Update(deltaTime);
        }

        // Every 0.5 s the arrows toggle between hidden and shown. The first toggle hides them,
        // because turnVisible starts false.
        blingTime += deltaTime;
        if (blingTime > 0.5f)
        {
            tutorial.BlingTurn(turnVisible);
            blingTime = 0;
            turnVisible = !turnVisible;
        }

        return false;
    }

    public override void Show()
    {
        base.Show();

        tutorial.ShowControl_Turn(true);
        tutorial.ShowSelector_Turn(true, OnButtonClicked);
        tutorial.EnableScreenClick = false;
        tutorial.EnableScreenCollider(true, ALPHA_MASK);
        tutorial.HiliControl_Turn(true);
    }

    public override void Hide()
    {
        base.Hide();
        // Leaves the arrows fully visible, whichever phase the blink stopped in.
        tutorial.BlingTurn(true);
        tutorial.ShowSelector_Turn(false, null);
        tutorial.HiliControl_Turn(false);
    }

    public void OnButtonClicked(GameObject go)
    {
        if (tutorial.EnableScreenClick)
        {
            tutorial.EnableScreenClick = true;
            tutorial.OnScreenClicked(go);
        }
    }
}
