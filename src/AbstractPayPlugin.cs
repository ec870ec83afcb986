/// <summary>
/// One way of paying real money; Payment picks the plugin for the device's pay way. Pay starts the
/// billing of a pay point, whose answer comes back to PayResult.onPayResult, which asks the plugin
/// what the answer's code means. The Show/Auto switches say how BuyInfoModel leads the player
/// through a purchase, the same for every plugin.
/// </summary>
public abstract class AbstractPayPlugin
{
    /// <summary>
    /// Starts the billing of a pay point (PaymentSettings.PayPointNum). A plugin that does not
    /// override it starts nothing.
    /// </summary>
    public virtual void Pay(int payPointNum)
    {
    }

    /// <summary>
    /// Whether a paid answer with this code may grant the goods.
    /// </summary>
    public abstract bool HandleSuccessCode(string code);

    /// <summary>
    /// The PayResult.FailCodeEnum value of a failed answer's code.
    /// </summary>
    public abstract int HandleFailedCode(string codeStr);

    /// <summary>
    /// Whether a real-money purchase first shows the game's own confirm dialog with the price.
    /// </summary>
    public bool ShowConfirmDialog()
    {
        return true;
    }

    /// <summary>
    /// Whether buying the missing coins or diamonds for a purchase is confirmed first.
    /// </summary>
    public bool ShowConfirmDialog4ItemLack2Pay()
    {
        return true;
    }

    /// <summary>
    /// Whether a loading dialog covers the screen until the billing answers.
    /// </summary>
    public bool ShowPayLoading()
    {
        return true;
    }

    /// <summary>
    /// Whether the purchase that lacked coins or diamonds goes on by itself once they are bought,
    /// rather than asking the player again.
    /// </summary>
    public bool AutoPayAfterCharge()
    {
        return false;
    }
}
