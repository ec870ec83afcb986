/*
 * Opens and closes the task list. Create instantiates the task view under the panel root, stores
 * the back callback, has TaskView build the rows, and pushes the controller onto the parent's
 * stack. Back runs the callback, starts the exit animation and removes the controller 0.2 seconds
 * later.
 */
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

        // Wired in Awake so TaskView.Start can bind the mask and close button to Back.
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

    public override void Back(GameObject button)
    {
        if (null != delBack)
        {
            delBack();
        }

        this.taskView.MoveOut();

        // The delay matches the 0.2 second fade in TaskView.MoveOut. Invoke finds BackInvoke by
        // name, so renaming that method stops the removal.
        base.Invoke("BackInvoke", 0.2F);
    }

    protected void BackInvoke()
    {
        Remove();
    }

    public static AbstractController Create(AbstractController parentController, Constant.VoidVoidDelegate delGet, Constant.VoidVoidDelegate delBack)
    {
        GameObject view = Instantiate(Resources.Load("Prefab/View/ViewTask")) as GameObject;

        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        view.transform.parent = panelRoot.transform;
        view.transform.localPosition = panelRoot.transform.localPosition;
        
        view.transform.localScale = panelRoot.transform.localScale;
        view.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

        view.GetComponent<TaskController>().Init(delGet, delBack);

        AbstractController controller = view.GetComponent<TaskController>();
        parentController.PushView(controller);

        return controller;
    }
}
