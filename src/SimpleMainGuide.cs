/*
 * Four-step tutorial for the main screen. It highlights the assistant button, then highlights the
 * next-level panel and the upgrade button in the assistant upgrade view, then the title bar's back
 * button. It ends with a closing message whose tap finishes the whole tutorial. Steps are methods
 * in guideList run by index, and each event hides its highlight, forwards the click through
 * DelClick and calls NextStep.
 */
using UnityEngine;

public class SimpleMainGuide : AbstractGuide
{
    void Awake()
    {
        UMengConstant.CheckFirstIntoMainGuide();
    }

    private PrimaryView primaryView;
    private AssistantUpgradeView assistantUpgradeView;

    public void Init(PrimaryView primaryView)
    {
        this.primaryView = primaryView;
        InheritComponent(GetComponent<AbstractGuide>(), SkipSimple, StepEnum.main.ToString());
        step = 0;

        guideList = new BetterList<Constant.VoidVoidDelegate>();
        guideList.Add(Step01);
        guideList.Add(Step02);
        guideList.Add(Step03);
        guideList.Add(Step04);

        guideList[step]();
    }

    public static void Create(GameObject parent, int depth, PrimaryView primaryView)
    {
        GameObject go = AbstractGuide.CreateGuide(parent, depth);
        go.AddComponent<SimpleMainGuide>();
        go.GetComponent<SimpleMainGuide>().Init(primaryView);
    }

    private void Step01()
    {
        if (null == assistantWidget)
        {
            assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true, null);
        }
        float timeCanSkip = assistantWidget.PrintChat(i18n.GetString(670), false);
        Invoke("Step01Invoke", timeCanSkip);
        SpeedUpChatMsg("Step01Invoke");
    }

    protected void Step01Invoke()
    {
        primaryView.btnAssistant.ShowGuide(null, mask.depth, 3, 683, Step01Event, 
            new Vector3(-60, 0, 0), new Vector3(-60, 0, 0));
    }

    private void Step01Event(GameObject button)
    {
        primaryView.btnAssistant.HideGuide(null, mask.depth);
        primaryView.btnAssistant.DelClick(button);
        NextStep();
    }

    private void Step02()
    {
        if (null != assistantWidget)
        {
            assistantWidget.Remove();
        }
        // The widget is recreated at the middle-bottom position for this step; Step04 later swaps
        // it back to the left-bottom position.
        assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_MIDDLE_BOTTOM, string.Empty, true, null);
        float timeCanSkip = assistantWidget.PrintChat(i18n.GetString(671), true);
        Invoke("Step02Invoke", timeCanSkip);
        SpeedUpChatMsg("Step02Invoke");
    }

    protected void Step02Invoke()
    {
        // The upgrade view is fetched here, after step 1's assistant button click, from
        // primaryView.ObjAssistantUpgrade.
        assistantUpgradeView = primaryView.ObjAssistantUpgrade.GetComponent<AssistantUpgradeView>();
        // The next-level panel is highlighted with no text and no callback. Only the upgrade
        // button's click advances, and Step02Event hides both highlights.
        assistantUpgradeView.panLevelNext.GetComponent<AbstractWidget>().ShowGuide(null, mask.depth, 0, null, null);
        assistantUpgradeView.btnUpgrade.ShowGuide(null, mask.depth, 1, 681, Step02Event,
            new Vector3(-50, 0, 0), new Vector3(-44, 0, 0));
    }

    private void Step02Event(GameObject button)
    {
        assistantUpgradeView.panLevelNext.GetComponent<AbstractWidget>().HideGuide(null, mask.depth);
        assistantUpgradeView.btnUpgrade.HideGuide(null, mask.depth);
        assistantUpgradeView.btnUpgrade.DelClick(button);
        NextStep();
    }

    private void Step03()
    {
        // This step prints no assistant message; the highlight appears at once and the widget from
        // step 2 stays in place.
        primaryView.titleBar.btnBack.ShowGuide(null, mask.depth, 4, 684, Step03Event,
            new Vector3(13, -2, 0), new Vector3(13, 7, 0));
    }

    private void Step03Event(GameObject button)
    {
        primaryView.titleBar.btnBack.HideGuide(null, mask.depth);
        primaryView.titleBar.btnBack.DelClick(button);
        NextStep();
    }

    private void Step04()
    {
        // Removes the middle-bottom widget and nulls the field so the check below creates a fresh
        // one at the left-bottom position.
        if (null != assistantWidget)
        {
            assistantWidget.Remove();
            assistantWidget = null;
        }

        if (null == assistantWidget)
        {
            assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true, null);
        }
        float timeCanSkip = assistantWidget.PrintChat(i18n.GetString(672), false);
        Invoke("Step04Invoke", timeCanSkip);
        SpeedUpChatMsg("Step04Invoke");
    }

    protected void Step04Invoke()
    {
        SetMaskDelegate(Step04Event);
        SetLabelTip(i18n.GetString(673));
    }

    private void Step04Event(GameObject button)
    {
        // Besides ending the main guide, this records the end of the tutorial as a whole. It then
        // marks the guide finished, re-enables the primary view, refreshes the task count and
        // removes the guide.
        UMengConstant.CheckFirstEndMainGuide();
        UMengConstant.CheckFirstEndGuide();

        NextStep();
        GuideConstant.FinishGuideSimpleMain();
        primaryView.EnableView();
        primaryView.UpdateTaskCount();
        Remove();
    }
}
