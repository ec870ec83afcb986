/*
 * Builds and runs a level-detail panel on top of the level screen. Create instantiates the prefab
 * under the PanelRoot-tagged object, starts it at the SwitchWidget's out position, initialises it
 * with the LevelView found on the UIRoot object, and pushes it onto that object's LevelController.
 * Back slides the title bar and panel out, then after 0.1 s restores the main panel and removes
 * itself. Choosing a car moves the panel aside and forwards the click to the caller's delegate.
 */
using UnityEngine;

public class LevelDetailController : AbstractController
{
    private LevelDetailView levelDetailView;
    private LevelView levelView;
    /// <summary>
    /// Set in Init from the caller and invoked after the panel moves out for car selection.
    /// </summary>
    private UIEventListener.VoidDelegate delShowCarSelect;

    void Awake()
    {
        levelDetailView = this.GetComponent<LevelDetailView>();
    }

    void Start()
    {
        UMengConstant.CheckFirstLevelDetailView();
    }

    public void Init(LevelView view, LevelInfo info, UIEventListener.VoidDelegate delShowCarSelect)
    {
        this.levelView = view;
        this.delShowCarSelect = delShowCarSelect;

        // Slides the shared title bar in, and both MoveOut methods slide it out again.
        levelView.titleBar.GetComponent<SwitchWidget>().In();

        levelDetailView.SetDelSelectCar(ShowCarSelect);
        levelDetailView.SetLevelInfo(info);
    }

    private void ShowCarSelect(GameObject button)
    {
        this.MoveOut4Car();

        this.delShowCarSelect(button);
    }

    public override void Back(GameObject button)
    {
        this.MoveOut4Level();
        Invoke("BackInvoke", 0.1f);
    }
    
    protected void BackInvoke()
    {
        // Name-based Invoke target, so renaming this method breaks Back.
        levelView.ShowPanMain();
        this.Remove();
    }

    public static AbstractController Create(LevelInfo info, UIEventListener.VoidDelegate delShowCarSelect)
    {
        GameObject view = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewLevelDetail"));

        // Both tagged objects must exist, and the UIRoot object must carry both LevelView and
        // LevelController, or the calls below throw.
        GameObject viewRoot = GameObject.FindGameObjectWithTag("UIRoot");
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");

        // The parent is set first so the local position, scale and angles below are relative to
        // panelRoot.
        view.transform.parent = panelRoot.transform;
        SwitchWidget switchWidget = view.GetComponent<SwitchWidget>();
        if (null == switchWidget)
        {
            view.transform.localPosition = panelRoot.transform.localPosition;            
        }
        else
        {
            // Starts at the widget's out position, presumably so it can animate in, and without a
            // SwitchWidget it sits at panelRoot's local position.
            view.transform.localPosition = switchWidget.posOut;
        }
        
        view.transform.localScale = panelRoot.transform.localScale;
        view.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

        view.GetComponent<LevelDetailController>().Init(viewRoot.GetComponent<LevelView>(), info, delShowCarSelect);

        viewRoot.GetComponent<LevelController>().PushView(view.GetComponent<LevelDetailController>());

        return view.GetComponent<LevelDetailController>();
    }

    public void MoveOut4Level()
    {
        levelView.titleBar.GetComponent<SwitchWidget>().Out();

        this.GetComponent<SwitchWidget>().Out();
    }

    public void MoveOut4Car()
    {
        levelView.titleBar.GetComponent<SwitchWidget>().Out();

        // Unlike MoveOut4Level, this sets the widget position directly to x = -1000 instead of
        // calling Out.
        this.GetComponent<SwitchWidget>().Pos = new Vector3(-1000f, 0f, 0f);
    }
}
