/// <summary>
/// Base for every tutorial step: it holds the assistant pages, a tip string and a countdown, and
/// drives the common show and hide cycle. The controller calls Enter when the step becomes current,
/// then Update each frame until the countdown drops below zero and Show suspends the race and
/// writes the current page. Each accepted tap calls Next, which pages forward and finally calls
/// Hide, returning true so the controller moves on.
/// </summary>
public class HelpStepBase
{
    /// <summary>
    /// Alpha values for the screen texture, passed to TutorialView.EnableScreenCollider. 0 leaves
    /// the scene undimmed and 0.5 half-dims it.
    /// </summary>
    public const float ALPHA_NOMASK = 0f;
    public const float ALPHA_MASK = 0.5f;
    public const float ALPHA_MASK_MID = 0.7f;
    public const float ALPHA_MASK_HIGH = 1.0f;

    /// <summary>
    /// Seconds left before Show. The countdown runs while this is zero or more and stops once it
    /// goes negative, so -1 marks a step that has already shown. Help13_Magnent reuses it as a
    /// distance.
    /// </summary>
    public float prepareTime;
    public string[] contents;

    public string strTip;
    protected TutorialView tutorial;
    protected int contentIndex;
    protected bool visible;
    /// <summary>
    /// When set, Show keeps the next-arrow blinking even on the last page, and Hide leaves the view
    /// shown and the race suspended.
    /// </summary>
    protected bool internalStep;

    public HelpStepBase(TutorialView tutorial, string[] strContents, string tip, float preTime, bool internalStep)
    {
        this.tutorial = tutorial;

        contents = strContents;
        strTip = tip;

        prepareTime = preTime;
        contentIndex = 0;

        this.internalStep = internalStep;
    }

    public HelpStepBase(TutorialView tutorial, int[] strContents, int tip, float preTime, bool internalStep)
    {
        this.tutorial = tutorial;

        // Each id is resolved through i18n once, at construction, so later lookups are not
        // repeated.
        contents = new string[strContents.Length];
        for (int i = 0; i < contents.Length; ++i)
        {
            contents[i] = i18n.GetString(strContents[i]);
        }

        strTip = i18n.GetString(tip);

        prepareTime = preTime;
        contentIndex = 0;

        this.internalStep = internalStep;
    }
    
    public HelpStepBase(TutorialView tutorial, string[] strContents, string tip, float preTime)
        : this(tutorial, strContents, tip, preTime, false)
    { }

    public HelpStepBase(TutorialView tutorial, int[] strContents, int tip, float preTime)
        : this(tutorial, strContents, tip, preTime, false)
    { }

    public HelpStepBase(TutorialView tutorial, string[] strContents, string tip)
        : this(tutorial, strContents, tip, 0)
    { }

    public HelpStepBase(TutorialView tutorial, int[] strContents, int tip)
        : this(tutorial, strContents, tip, 0)
    { }

    public virtual void Enter()
    {
    }

    public virtual bool Update(float deltaTime)
    {
        // Example: with preTime 3 and 0.5 s frames, the sixth call leaves exactly 0, which is not
        // below zero, so Show happens on the seventh call. A preTime of 0 shows on the first call
        // with a positive delta. Only the call that shows returns true.
        if (prepareTime >= 0)
        {
            prepareTime -= deltaTime;
            if (prepareTime < 0)
            {
                Show();
                return true;
            }
        }

        return false;
    }

    public virtual void Show()
    {
        visible = true;
        RaceManager.instance.Suspend();
        tutorial.Show(true);

        tutorial.ShowAssistant(contents[contentIndex]);
        tutorial.ShowTip(strTip);
        // The arrow blinks while another page follows, or for internal steps. On the last page of
        // a normal step it is switched off.
        tutorial.BlingImgNext(contentIndex < contents.Length - 1 || internalStep);
    }

    public virtual void Hide()
    {
        visible = false;
        if (!internalStep)
        {
            tutorial.Show(false);
            RaceManager.instance.Continue();
        }
    }

    public virtual bool Next()
    {
        // Example with two pages: the first tap moves to page 1, shows it and returns false; the
        // second tap hides the step and returns true.
        if (contentIndex < contents.Length - 1)
        {
            contentIndex++;
            Show();
            return false;
        }
        else
        {
            Hide();
            return true;
        }
    }

    public void Continue()
    {
        // Reapplies the race suspension and shows the view, only if the step is mid-display,
        // because TutorialView.Suspend hid the overlay camera.
        if (visible)
        {
            RaceManager.instance.Suspend();
            tutorial.Show(true);
        }
    }
}
