using UnityEngine;

/// <summary>
/// A waiting dialog with a text, shown while a purchase or a request runs; its object carries the
/// tag DialogLoading. Back closes it only when it was made cancelable, and then calls delCancel.
/// </summary>
public class DialogLoadingController : AbstractController
{
    public UILabel labelContent;

    private CommonController commonController;
    private UIEventListener.VoidDelegate delCancel;
    private bool isCancelable;

    public void Init(CommonController commonController, UIEventListener.VoidDelegate delCancel, string content, bool isCancelable)
    {
        this.commonController = commonController;
        this.delCancel = delCancel;
        this.isCancelable = isCancelable;

        if (null != commonController)
        {
            commonController.DisableView();
        }
        labelContent.text = content;
    }

    public override void Back(GameObject button)
    {
        if (isCancelable)
        {
            Close();
            if (null != delCancel)
            {
                delCancel(button);
            }
        }
    }

    public void Close()
    {
        if (null != commonController)
        {
            commonController.EnableView();
        }
        Remove();
    }
}
