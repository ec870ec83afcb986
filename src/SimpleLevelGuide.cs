/*
 * Three-step tutorial for the level-selection screen. Step 1 shows an assistant message dismissed
 * by a tap on the mask, and step 2 highlights the first level item. Step 3 highlights the choose
 * button of the level detail view, and clicking it records analytics and marks the guide finished.
 * Steps advance through NextStep over the list built in Init.
 */
using UnityEngine;

public class SimpleLevelGuide : AbstractGuide
{
    private LevelView levelView;
    private LevelDetailView levelDetailView;

    void Awake()
    {
        UMengConstant.CheckFirstIntoLevelGuide();
    }

    public void Init(LevelView levelView)
    {
        this.levelView = levelView;
        InheritComponent(GetComponent<AbstractGuide>(), SkipSimple, StepEnum.level.ToString());
        step = 0;

        guideList = new BetterList<Constant.VoidVoidDelegate>();
        guideList.Add(Step01);
        guideList.Add(Step02);
        guideList.Add(Step03);

        guideList[step]();
    }

    public static void Create(GameObject parent, int depth, LevelView levelView)
    {
        GameObject objGuide = AbstractGuide.CreateGuide(parent, depth);
        objGuide.AddComponent<SimpleLevelGuide>();
        objGuide.GetComponent<SimpleLevelGuide>().Init(levelView);
    }

    private void Step01()
    {
        if (null == assistantWidget)
        {
            assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true, null);
        }
        float timeCanSkip = assistantWidget.PrintChat(i18n.GetString(663), false);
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
        SetMaskDelegate(null);
        SetLabelTip(null);
        NextStep();
    }

    private void Step02()
    {
        if (null == assistantWidget)
        {
            assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true, null);
        }

        assistantWidget.HideChat();

        levelView.GetItemLevelWidget(0, 0).ShowGuide(null, mask.depth, 3, 640, Step02Event, 
            new Vector3(40, 0, 0), new Vector3(43, 0, 0));
    }

    private void Step02Event(GameObject button)
    {
        levelView.GetItemLevelWidget(0, 0).HideGuide(null, mask.depth);
        levelView.GetItemLevelWidget(0, 0).DelClick(button);

        // NextStep runs 0.3 seconds after the level item click; Invoke uses the method name, so
        // renaming Step02EventInvoke breaks it.
        Invoke("Step02EventInvoke", 0.3f);
    }

    protected void Step02EventInvoke()
    {
        NextStep();
    }

    private void Step03()
    {
        // Finds the detail view by its ViewLevelDetail tag and caches it. An object with that tag
        // must exist when step 3 runs, since btnChoose is used without a further check.
        if (null == levelDetailView)
        {
            GameObject go = GameObject.FindGameObjectWithTag("ViewLevelDetail");
            if (null != go)
            {
                levelDetailView = go.GetComponent<LevelDetailView>();
            }
        }

        // The assistant is removed and the field nulled, so no chat stays on screen during the
        // final highlight.
        if (null != assistantWidget)
        {
            assistantWidget.Remove();
            assistantWidget = null;
        }

        levelDetailView.btnChoose.ShowGuide(null, mask.depth, 2, 641, Step03Event);
    }

    private void Step03Event(GameObject button)
    {
        UMengConstant.CheckFirstEndLevelGuide();
        GuideConstant.FinishGuideSimpleLevel();

        levelDetailView.btnChoose.HideGuide(null, mask.depth);
        // Forwards the click through DelClick after the highlight is hidden.
        levelDetailView.btnChoose.DelClick(button);
    }
}
