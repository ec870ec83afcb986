/*
 * One-step tutorial on the win results screen that highlights each normal treasure and ends after
 * the view fires its all-opened delegate. Init stores the view, runs Step01 at once and calls the
 * supplied delInit half a second later. The highlights are therefore attached before that callback
 * runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class SimpleResultWinGuide : AbstractGuide
{
    void Awake()
    {
        UMengConstant.CheckFirstIntoRewardGuide();
        // Fallback lookup of the view on the object tagged UIRoot; Init replaces it with the view
        // passed to Create.
        GameObject go = GameObject.FindGameObjectWithTag("UIRoot");
        if (null != go)
        {
            view = go.GetComponent<ResultAfterWinView>();
        }
    }

    ResultAfterWinView view;
    private Constant.VoidVoidDelegate delInit;

    public void Init(ResultAfterWinView resultAfterWinView, Constant.VoidVoidDelegate delInit)
    {
        view = resultAfterWinView;
        this.delInit = delInit;
        InheritComponent(GetComponent<AbstractGuide>(), SkipSimple, StepEnum.reward.ToString());
        step = 0;

        guideList = new BetterList<Constant.VoidVoidDelegate>();
        guideList.Add(Step01);

        Invoke("InitInvoke", 0.5f);

        guideList[step]();
    }

    protected void InitInvoke()
    {
        this.delInit();
    }

    public static void Create(GameObject parent, int depth, ResultAfterWinView resultAfterWinView, Constant.VoidVoidDelegate delInit)
    {
        GameObject objGuide = AbstractGuide.CreateGuide(parent, depth);
        objGuide.AddComponent<SimpleResultWinGuide>();
        objGuide.GetComponent<SimpleResultWinGuide>().Init(resultAfterWinView, delInit);
    }

    private void Step01()
    {
        // With no view, nothing is attached and the guide does not advance.
        if (null != view)
        {
            // The view's delNormalTreasureAllOpened delegate leads to Step01Event01, which waits 2
            // seconds and then hides all highlights and ends the guide.
            view.delNormalTreasureAllOpened = Step01Event01;
            foreach (ItemResultAwardTreasureWidget subject in view.TreasureNormalList)
            {
                subject.ShowGuide(new List<string> { "ImgTreasure", "ImgGet", "LabelItemGet" }, mask.depth, 4, 635, Step01Event02);
            }
        }
    }

    private void Step01Event01()
    {
        Invoke("Step01Event01Invoke", 2);
    }

    protected void Step01Event01Invoke()
    {
        foreach (ItemResultAwardTreasureWidget subject in view.TreasureNormalList)
        {
            subject.HideGuide(new List<string> { "ImgTreasure", "ImgGet", "LabelItemGet" }, mask.depth);
        }

        NextStep();

        UMengConstant.CheckFirstEndRewardGuide();

        GuideConstant.FinishGuideSimpleResultWin();
        Remove();
    }

    private void Step01Event02(GameObject button)
    {
        // The clicked object carries an ItemGuideWidget whose Obj2Guide leads to the treasure
        // widget. That widget's highlight is hidden and the click forwarded through DelClick.
        ItemResultAwardTreasureWidget subject = button.GetComponent<ItemGuideWidget>().Obj2Guide.GetComponent<ItemResultAwardTreasureWidget>();
        subject.HideGuide(new List<string> { "ImgTreasure", "ImgGet", "LabelItemGet" }, 0);
        subject.DelClick(button);
    }
}
