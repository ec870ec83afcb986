/*
 * Runs a sequence of HelpStepBase steps built by GetTutorialSteps. Setup must run, through
 * ShowHelp or directly, before Start builds the steps and enters the first one. Update then feeds
 * the current step wall-clock deltas, and TutorialView forwards accepted taps to OnScreenClicked,
 * which moves on when the step reports it is finished. Reaching the end of the array or a null
 * entry calls Hide, which stops the help through the race UI.
 */
using UnityEngine;

public class TutorialController : MonoBehaviour
{
    [HideInInspector]
    public RaceManager raceMgr;
    [HideInInspector]
    public RaceUI_NGUI raceUI;
    [HideInInspector]
    public TutorialView tutorialView;

    private HelpStepBase helpCurrent;
    private HelpStepBase[] helpSteps;
    private int stepCount;
    private int stepCurrent;
    private bool suspended;
    private float lastTime;

    public void ShowHelp(RaceUI_NGUI ui)
    {
        Setup(ui, gameObject.GetComponent<TutorialView>());
    }

    public void Setup(RaceUI_NGUI ui, TutorialView tv)
    {
        raceUI = ui;
        tutorialView = tv;
        tutorialView.Setup(ui, OnScreenClicked);
        raceMgr = RaceManager.instance;
    }

    private void Start()
    {
        helpSteps = GetTutorialSteps();
        stepCurrent = 0;
        SwitchStep(stepCurrent);
        lastTime = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// Returns null here. A subclass must supply the steps, since SwitchStep reads the array's
    /// Length.
    /// </summary>
    protected virtual HelpStepBase[] GetTutorialSteps()
    {
        return null;
    }

    private void Update()
    {
        if (suspended)
        {
            return;
        }

        if (helpCurrent != null)
        {
            // Time.realtimeSinceStartup is unaffected by Time.timeScale, so countdowns and
            // blinking run at wall-clock speed. The bool returned by the step's Update is not read
            // here; steps advance only through OnScreenClicked.
            float nowTime = Time.realtimeSinceStartup;
            float deltaTime = nowTime - lastTime;
            helpCurrent.Update(deltaTime);
            tutorialView.BlingImgNext(deltaTime);
            lastTime = nowTime;
        }
    }

    private void SwitchStep(int i)
    {
        // An index past the end and a null slot both lead to Hide, so NewerTutorial's unfilled
        // trailing slots end the tutorial the same way.
        if (i < helpSteps.Length)
        {
            stepCurrent = i;
            helpCurrent = helpSteps[i];
        }
        else
        {
            helpCurrent = null;
        }

        if (helpCurrent != null)
        {
            helpCurrent.Enter();
        }
        else
        {
            Hide();
        }
    }

    public void Suspend()
    {
        // While suspended, Update returns early, so no step time passes.
        suspended = true;
        tutorialView.Suspend();
    }

    public void Continue()
    {
        suspended = false;
        // Resets the timestamp so the suspended period does not reach the step as one large delta.
        // For example, a 20 s pause would otherwise finish any countdown at once.
        lastTime = Time.realtimeSinceStartup;
        tutorialView.Continue();

        if (helpCurrent != null)
        { 
            helpCurrent.Continue(); 
        }
    }

    public virtual void Hide()
    {
        raceUI.StopHelp();
    }

    public void OnScreenClicked(GameObject go)
    {
        // Next returns true only after the step has hidden itself on its last page.
        if (helpCurrent != null && helpCurrent.Next())
        {
            SwitchStep(stepCurrent + 1);
        }
    }
}
