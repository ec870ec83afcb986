using UnityEngine;

/// <summary>
/// Two-way switch with a title: the state label shows the on or the off text. A tap on the
/// switch's own object flips it and calls the delegate of the new state; Disabled keeps it as it
/// is.
/// </summary>
public class SwitchButtonWidget : AbstractWidget
{
    public UILabel labelTitle;
    public UILabel labelState;

    private string textOn;
    private string textOff;
    private bool isOn;

    private UIEventListener.VoidDelegate delOn;
    private UIEventListener.VoidDelegate delOff;

    public void InitLabel(string title, string textOn, string textOff)
    {
        this.textOn = textOn;
        this.textOff = textOff;
        labelTitle.text = title;
        labelState.text = isOn ? textOn : textOff;
    }

    public void InitDelegate(UIEventListener.VoidDelegate delOn, UIEventListener.VoidDelegate delOff)
    {
        this.delOn = delOn;
        this.delOff = delOff;
        SetDelegate(Switch);
    }

    /// <summary>
    /// Shows the on state without calling a delegate.
    /// </summary>
    public void TurnOn()
    {
        isOn = true;
        labelState.text = textOn;
    }

    /// <summary>
    /// Shows the off state without calling a delegate.
    /// </summary>
    public void TurnOff()
    {
        isOn = false;
        labelState.text = textOff;
    }

    private void Switch(GameObject button)
    {
        if (isOn)
        {
            TurnOff();
            if (null != delOff)
            {
                delOff(button);
            }
        }
        else
        {
            TurnOn();
            if (null != delOn)
            {
                delOn(button);
            }
        }
    }
}
