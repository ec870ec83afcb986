/*
 * Four-step tutorial for the car screen, run as a list of step methods indexed by step and
 * advanced by NextStep. Step 1 prints two assistant messages, each dismissed by a tap on the mask,
 * and step 2 highlights the upgrade button. Step 3 prints one more message, and step 4 highlights
 * the acceleration upgrade button, whose click finishes the guide. Each chat step waits for the
 * delay returned by PrintChat before enabling its tap or highlight.
 */
using UnityEngine;

public class SimpleCarGuide : AbstractGuide
{
    /// <summary>
    /// Message ids for step 1, shown in order and indexed by stepOf01.
    /// </summary>
    private static int[] CHAT_MSG_ARRAY_STEP01 = new int[] { 665, 666 };

    private CarView carView;
    private CarUpgradeView carUpgradeView;

    /// <summary>
    /// stepOf01 counts messages dismissed in step 1; stepOf04Accele counts clicks on the
    /// acceleration button in step 4.
    /// </summary>
    private int stepOf01;
    private int stepOf04Accele;

    void Awake()
    {
        UMengConstant.CheckFirstIntoCarGuide();
    }

    public void Init(CarView carView)
    {
        this.carView = carView;
        InheritComponent(GetComponent<AbstractGuide>(), SkipSimple, StepEnum.car.ToString());
        step = 0;

        guideList = new BetterList<Constant.VoidVoidDelegate>();
        guideList.Add(Step01);
        guideList.Add(Step02);
        guideList.Add(Step03);
        guideList.Add(Step04);

        guideList[step]();
    }

    public static void Create(GameObject parent, int depth, CarView carView)
    {
        GameObject go = AbstractGuide.CreateGuide(parent, depth);
        go.AddComponent<SimpleCarGuide>();
        go.GetComponent<SimpleCarGuide>().Init(carView);
    }

    private void Step01()
    {
        if (null == assistantWidget)
        {
            assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true, null);
        }
        float timeCanSkip = assistantWidget.PrintChat(i18n.GetString(CHAT_MSG_ARRAY_STEP01[stepOf01]), true);
        Invoke("Step01Invoke", timeCanSkip);
        SpeedUpChatMsg("Step01Invoke");
    }

    protected void Step01Invoke()
    {
        SetMaskDelegate(Step01Event);
        SetLabelTip(i18n.GetString(673));
    }

    private void Step01Event(GameObject button)
    {
        // Starting from 0, the first tap moves to 1 and replays Step01 with message 666. The
        // second tap reaches 2, the array length, and moves on to step 2. The tap handler and tip
        // are cleared first so Step01Invoke can set them again.
        ++stepOf01;
        SetMaskDelegate(null);
        SetLabelTip(null);
        if (stepOf01 >= CHAT_MSG_ARRAY_STEP01.Length)
        {
            NextStep();
        }
        else
        {
            Step01();
        }
    }

    private void Step02()
    {
        if (null == assistantWidget)
        {
            assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true, null);
        }
        float timeCanSkip = assistantWidget.PrintChat(i18n.GetString(667), false);
        Invoke("Step02Invoke", timeCanSkip);
        SpeedUpChatMsg("Step02Invoke");
    }

    protected void Step02Invoke()
    {
        // The highlighted button's click goes to Step02Event, which re-enables the car view and
        // forwards the click to the button's own handler through DelClick.
        carView.btnUpgrade.ShowGuide(null, mask.depth, 2, 681, Step02Event);
    }

    private void Step02Event(GameObject button)
    {
        carView.EnableView();
        carView.btnUpgrade.HideGuide(null, mask.depth);
        carView.btnUpgrade.DelClick(button);
        NextStep();
    }

    private void Step03()
    {
        if (null == assistantWidget)
        {
            assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true, null);
        }
        float timeCanSkip = assistantWidget.PrintChat(i18n.GetString(668), false);
        Invoke("Step03Invoke", timeCanSkip);
        SpeedUpChatMsg("Step03Invoke");
    }

    protected void Step03Invoke()
    {
        SetMaskDelegate(Step03Event);
        SetLabelTip(i18n.GetString(673));
    }

    private void Step03Event(GameObject button)
    {
        SetMaskDelegate(null);
        SetLabelTip(null);
        NextStep();
    }

    private void Step04()
    {
        // Looked up from the car view when step 4 starts, after step 2's upgrade click.
        carUpgradeView = carView.ObjCarUpgrade.GetComponent<CarUpgradeView>();

        if (null == assistantWidget)
        {
            assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true, null);
        }
        assistantWidget.HideChat();
        stepOf04Accele = 0;

        carUpgradeView.itemAccele.btnUpgrade.ShowGuide(null, mask.depth, 3, 682, Step04Event01,
            new Vector3(-60, 0, 0), new Vector3(-64, 0, 0));
    }

    private void Step04Event01(GameObject button)
    {
        carUpgradeView.itemAccele.btnUpgrade.DelClick(button);
        ++stepOf04Accele;
        // The threshold is 1, so the first click hides the highlight and finishes. Step04Event03
        // repeats the same check before recording completion.
        if (stepOf04Accele >= 1)
        {
            carUpgradeView.itemAccele.btnUpgrade.HideGuide(null, mask.depth);
            Step04Event03();
        }
    }

    private void Step04Event03()
    {
        if (stepOf04Accele >= 1)
        {
            UMengConstant.CheckFirstEndCarGuide();
            GuideConstant.FinishGuideSimpleCar();
            Remove();
        }
    }
}
