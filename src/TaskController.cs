using UnityEngine;

public class TaskController : AbstractController
{
    private TaskView taskView;

    private Constant.VoidVoidDelegate delBack;

    public TaskController()
    {
        
    }

    private void Awake()
    {
        taskView = GetComponent<TaskView>();

        taskView.delCancel = Back;
    }

    private void Start()
    {
        UMengConstant.CheckFirstTaskView();
    }

    private void Init(Constant.VoidVoidDelegate delGet, Constant.VoidVoidDelegate delBack)
    {
        this.delBack = delBack;

        taskView.Init(delGet);
    }

    /// <summary>
    /// delBack runs first, then the view tweens out, and removal waits 0.2 s to match the fade
    /// length in TaskView.MoveOut.
    /// </summary>
    public override void Back(GameObject button)
    {
        if (null != delBack)
        {
            delBack();
        }

        this.taskView.MoveOut();

        base.Invoke("BackInvoke", 0.2F);
    }

    protected void BackInvoke()
    {
        Remove();
    }

    /// <summary>
    /// The task view is parented under PanelRoot and pushed on the parent's view stack.
    /// </summary>
    public static AbstractController Create(AbstractController parentController, Constant.VoidVoidDelegate delGet, Constant.VoidVoidDelegate delBack)
    {
        GameObject gameObject = Instantiate(Resources.Load("Prefab/View/ViewTask")) as GameObject;

        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        gameObject.transform.parent = panelRoot.transform;
        gameObject.transform.localPosition = panelRoot.transform.localPosition;
        
        gameObject.transform.localScale = panelRoot.transform.localScale;
        gameObject.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

        gameObject.GetComponent<TaskController>().Init(delGet, delBack);

        AbstractController abstractController = gameObject.GetComponent<TaskController>();
        parentController.PushView(abstractController);

        return abstractController;
    }
}
