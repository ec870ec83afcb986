using UnityEngine;

/// <summary>
/// A dialog with a title, a text and a confirm and a cancel button (an alert or a notice shows the
/// confirm button only). A button closes the dialog and then calls its delegate; Back closes it as
/// Cancel does. While it is open the car on show does not follow drags.
/// </summary>
public class DialogCommonController : AbstractController
{
    private static Color COLOR_CURRENCY = new Color(1f, 1f, 0f);

    public DialogBaseWidget dialogBase;
    public UILabel labelContent;
    public LabelButtonWidget btnConfirm;
    public LabelButtonWidget btnCancel;
    public GameObject panCurrency;
    public UISprite imgCurrency;
    public UILabel labelCurrency;

    private CommonController commonController;
    private UIEventListener.VoidDelegate delConfirm;
    private UIEventListener.VoidDelegate delCancel;

    /// <summary>
    /// When set, a button calls its delegate before the dialog closes, for delegates that must run
    /// while it is still open.
    /// </summary>
    private bool isReverseDelClose = false;

    public void Init(CommonController commonController, string title, string content, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel, bool hasCancel)
    {
        this.commonController = commonController;
        this.delConfirm = delConfirm;
        this.delCancel = delCancel;

        if (null != commonController)
        {
            commonController.DisableView();
        }

        dialogBase.SetTitle(title);
        labelContent.text = content;
        btnConfirm.SetLabel(517);
        btnConfirm.SetDelegate(Confirm);
        btnCancel.SetLabel(518);
        btnCancel.SetDelegate(Cancel);
        if (!hasCancel)
        {
            btnCancel.Hide();
        }
        panCurrency.SetActive(false);
    }

    public override void Back(GameObject button)
    {
        Cancel(button);
    }

    public DialogCommonController ReverseDelClose(bool isReverse)
    {
        isReverseDelClose = isReverse;
        return this;
    }

    /// <summary>
    /// i18n text ids of the title and the button labels; null keeps a text as it is.
    /// </summary>
    public DialogCommonController InitText(int? titleId, int? confirmId, int? cancelId = null)
    {
        if (null != titleId)
        {
            dialogBase.SetTitle(i18n.GetString(titleId.Value));
        }
        if (null != confirmId)
        {
            btnConfirm.SetLabel(confirmId.Value);
        }
        if (null != cancelId)
        {
            btnCancel.SetLabel(cancelId.Value);
        }
        return this;
    }

    /// <summary>
    /// Font sizes of the title and the button labels, for longer texts; null keeps a size.
    /// </summary>
    public DialogCommonController InitTextSize(int? titleSize, int? confirmSize, int? cancelSize)
    {
        if (null != titleSize)
        {
            dialogBase.labelTitle.fontSize = titleSize.Value;
        }
        if (null != confirmSize)
        {
            btnConfirm.label.fontSize = confirmSize.Value;
        }
        if (null != cancelSize)
        {
            btnCancel.label.fontSize = cancelSize.Value;
        }
        return this;
    }

    public DialogCommonController InitContent(string content)
    {
        labelContent.text = content;
        return this;
    }

    /// <summary>
    /// Adds the price of the purchase asked about: the coin or diamond icon and the amount, or the
    /// money sign and the amount for real money.
    /// </summary>
    public DialogCommonController AppendBuyInfo(BuyInfo buyInfo)
    {
        panCurrency.SetActive(true);
        IconButtonWidget.ShowPrice(imgCurrency, labelCurrency, buyInfo);
        labelCurrency.color = COLOR_CURRENCY;
        return this;
    }

    private void Confirm(GameObject button)
    {
        CloseAndCall(delConfirm, button);
    }

    private void Cancel(GameObject button)
    {
        CloseAndCall(delCancel, button);
    }

    private void CloseAndCall(UIEventListener.VoidDelegate del, GameObject button)
    {
        if (isReverseDelClose)
        {
            if (null != del)
            {
                del(button);
            }
            Close();
        }
        else
        {
            Close();
            if (null != del)
            {
                del(button);
            }
        }
    }

    private void Close()
    {
        if (null != commonController)
        {
            commonController.EnableView();
        }
        Remove();
    }
}
