using UnityEngine;

/// <summary>
/// Makes the shared dialogs. Each is put beside the object tagged PanelRoot when there is one, and
/// pushed on the parent controller's view stack so Back reaches it first; without a parent it takes
/// the Back key itself. commonController, when given, keeps the car on show still while the dialog
/// is open.
/// </summary>
public class ComponentConstant
{
    /// <summary>
    /// A question with confirm and cancel; a null delegate only closes the dialog.
    /// </summary>
    public static DialogCommonController CreateDialog(CommonController commonController, AbstractController parentController, string content, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel = null)
    {
        return CreateDialogCommon(commonController, parentController, i18n.GetString(515), content, delConfirm, delCancel, true);
    }

    /// <summary>
    /// A message with the confirm button only; Back calls delCancel.
    /// </summary>
    public static DialogCommonController CreateAlert(CommonController commonController, AbstractController parentController, string content, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
    {
        return CreateDialogCommon(commonController, parentController, i18n.GetString(515), content, delConfirm, delCancel, false);
    }

    /// <summary>
    /// The game notice: titled as a notice, with its acknowledge button (text 519) only; Back calls delCancel.
    /// </summary>
    public static DialogCommonController CreateNotice(CommonController commonController, AbstractController parentController, string content, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
    {
        return CreateDialogCommon(commonController, parentController, i18n.GetString(516), content, delConfirm, delCancel, false).InitText(null, 519);
    }

    public static DialogLoadingController CreateDialogLoading(CommonController commonController, UIEventListener.VoidDelegate delCancel, AbstractController parentController, string content, bool isCancelable)
    {
        GameObject go = CreateObject("Prefab/Component/DialogLoading");
        DialogLoadingController controller = go.GetComponent<DialogLoadingController>();
        controller.Init(commonController, delCancel, content, isCancelable);
        Push(parentController, controller);
        return controller;
    }

    /// <summary>
    /// Closes every open loading dialog.
    /// </summary>
    public static void RemoveDialogLoading()
    {
        GameObject[] objs = GameObject.FindGameObjectsWithTag("DialogLoading");
        foreach (GameObject obj in objs)
        {
            obj.GetComponent<DialogLoadingController>().Close();
        }
    }

    private static DialogCommonController CreateDialogCommon(CommonController commonController, AbstractController parentController, string title, string content, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel, bool hasCancel)
    {
        GameObject go = CreateObject("Prefab/Component/DialogCommon");
        DialogCommonController controller = go.GetComponent<DialogCommonController>();
        controller.Init(commonController, title, content, delConfirm, delCancel, hasCancel);
        Push(parentController, controller);
        return controller;
    }

    private static GameObject CreateObject(string path)
    {
        GameObject go = (GameObject)Object.Instantiate(Resources.Load(path));
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        if (null != panelRoot)
        {
            go.transform.parent = panelRoot.transform.parent;
            go.transform.localPosition = panelRoot.transform.localPosition;
            go.transform.localScale = panelRoot.transform.localScale;
            go.transform.localEulerAngles = panelRoot.transform.localEulerAngles;
        }
        return go;
    }

    private static void Push(AbstractController parentController, AbstractController controller)
    {
        if (null != parentController)
        {
            parentController.PushView(controller);
        }
        else
        {
            controller.PushView(controller);
        }
    }
}
