/*
 * Opens the assistant upgrade panel as a pushed view. Create instantiates the prefab under the
 * PanelRoot object, places it at its SwitchWidget out position if it has one, runs Init and pushes
 * the controller onto the UIRoot controller. Init slides the given title bar in and spawns the
 * assistant widget with a random upgrade chat line. Back slides both out, then after 0.1 s runs
 * the caller's callback and removes the view.
 */
using UnityEngine;

public class AssistantUpgradeController : AbstractController
{

    private AssistantUpgradeView assistantUpgradeView;
    private Constant.VoidVoidDelegate delBack;
    private TitleBarInfoWidget titleBar;

    public AssistantUpgradeController()
    {
    }

    void Awake()
    {
        assistantUpgradeView = GetComponent<AssistantUpgradeView>();
    }

    void Start()
    {
		// The first-view analytics check is skipped while any object tagged ViewGuide exists.
		if (null == GameObject.FindGameObjectWithTag("ViewGuide")) 
		{
			UMengConstant.CheckFirstAssistView();
		}
    }

    private void Init(Constant.VoidVoidDelegate delBack, AbstractController parentController,
					  TitleBarInfoWidget titleBar)
    {
        this.delBack = delBack;
        this.titleBar = titleBar;
        assistantUpgradeView.ParentController = parentController;
		if (null != titleBar) 
		{
			titleBar.GetComponent<SwitchWidget>().In();
		}
        // Uses the view found in Awake, which Instantiate runs for an active prefab before Create
        // reaches Init.
        assistantUpgradeView.ItemAssistantWidget = ItemAssistantWidget.Create(gameObject, 0, ItemAssistantWidget.POS_MIDDLE_BOTTOM, 
                                                            AssistantChatInfoModel.GetChatInfo(AssistantChatInfo.SceneEnum.upgrade.ToString(),
                                                            AssistantChatInfo.MethodEnum.random.ToString()), false, null);
    }

    public override void Back(GameObject button)
    {
        MoveOut();
        // Invoke finds BackInvoke by name, so renaming that method breaks the delayed removal.
        Invoke("BackInvoke", 0.1f);
    }

    protected void BackInvoke()
    {
        if (delBack != null)
        {
            this.delBack.Invoke();
        }
        Remove();
    }

    public static GameObject Create(Constant.VoidVoidDelegate delBack, TitleBarInfoWidget titleBar)
    {
        GameObject viewObj = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewAssistantUpgrade"));

        // Both tagged objects must exist; if one is missing, this returns null and the code below
        // throws.
        GameObject uiRootObj = GameObject.FindGameObjectWithTag("UIRoot");
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");

        viewObj.transform.parent = panelRoot.transform;
        SwitchWidget viewSwitchWidget = viewObj.GetComponent<SwitchWidget>();
        if (null == viewSwitchWidget) 
        {
            viewObj.transform.localPosition = panelRoot.transform.localPosition;
        }
        else
        {
            viewObj.transform.localPosition = viewSwitchWidget.posOut;
        }
        viewObj.transform.localScale = panelRoot.transform.localScale;
        viewObj.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

        viewObj.GetComponent<AssistantUpgradeController>().Init(delBack, uiRootObj.GetComponent<AbstractController>(), titleBar);

        uiRootObj.GetComponent<AbstractController>().PushView(viewObj.GetComponent<AssistantUpgradeController>());

        return viewObj;
    }

    public void MoveOut()
    {
		if (null != titleBar) 
		{
			titleBar.GetComponent<SwitchWidget> ().Out ();
		}
        this.GetComponent<SwitchWidget>().Out();
    }

}
