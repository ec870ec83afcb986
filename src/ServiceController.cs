/*
 * Create builds the popup and then calls Init, which fills the texts from i18n ids and wires the
 * three buttons. Create loads the view prefab, parents it under the object tagged PanelRoot with
 * that object's local position, scale and rotation, and pushes the controller onto the parent's
 * view stack. Feedback hands off to PlatformUtil. Help and Back both call Remove; Help then opens
 * the options for the same parent.
 */
using UnityEngine;

/// <summary>
/// The customer service popup: a word on whom to contact, the feedback page and the help page.
/// It sits under PanelRoot, above the caller's widgets by minDepth, and the Back key closes it.
/// </summary>
public class ServiceController : AbstractController
{
    public UILabel labelTitle;
    public UILabel labelContent;
    public UILabel labelCopyright;
    public LabelButtonWidget btnFeedback;
    public LabelButtonWidget btnHelp;
    public ImageButtonWidget btnClose;

    private CommonController commonController;
    private AbstractController parentController;

    private void Init(CommonController commonController, AbstractController parentController, int minDepth)
    {
        this.commonController = commonController;
        this.parentController = parentController;

        labelTitle.text = i18n.GetString(388);
        labelContent.text = i18n.GetString(389);
        labelCopyright.text = i18n.GetString(392);

        btnFeedback.SetLabel(390);
        btnFeedback.SetDelegate(Feedback);
        btnHelp.SetLabel(391);
        btnHelp.SetDelegate(Help);
        btnClose.SetDelegate(Back);

        // With minDepth 0 the depths stay as in the prefab. Otherwise each active widget under the
        // view is raised by minDepth, so a widget at depth 3 with minDepth 10 draws at 13.
        if (minDepth > 0)
        {
            UIWidget[] arrUIWidget = GetComponentsInChildren<UIWidget>();
            for (int i = 0; i < arrUIWidget.Length; ++i)
            {
                arrUIWidget[i].depth += minDepth;
            }
        }
    }

    private void Feedback(GameObject button)
    {
        PlatformUtil.ShowFeedBack();
    }

    /// <summary>
    /// Closes the popup and opens the options on their help tab.
    /// </summary>
    private void Help(GameObject button)
    {
        Remove();
        // The parentController and commonController kept by Init are passed on, so the options
        // open over the caller the popup was pushed on.
        OptionController.Create(parentController, (int)OptionController.OptionEnum.HELP, commonController);
    }

    public override void Back(GameObject button)
    {
        Remove();
    }

    public static ServiceController Create(CommonController commonController, AbstractController parentController, int minDepth = 0)
    {
        GameObject view = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewService"));
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        view.transform.parent = panelRoot.transform;
        view.transform.localPosition = panelRoot.transform.localPosition;
        view.transform.localScale = panelRoot.transform.localScale;
        view.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

        ServiceController serviceController = view.GetComponent<ServiceController>();
        // Init runs before PushView, so the buttons and texts are set before the parent's stack
        // holds the popup.
        serviceController.Init(commonController, parentController, minDepth);
        parentController.PushView(serviceController);
        return serviceController;
    }
}
