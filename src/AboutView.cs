using UnityEngine;

public class AboutView : AbstractView {

    public TitleBarNormalWidget titleBar;
    public LabelButtonWidget btnFeedback;
    public GameObject btnTitle;

    public UIEventListener.VoidDelegate delBack;
    public UIEventListener.VoidDelegate delShowHint;
    public UIEventListener.VoidDelegate delFeedback;
    public UIEventListener.VoidDelegate delOpenURL;

    public UILabel labelVer;

    public UILabel labelQQGroup;
    public UILabel labelWeChat;
    public UILabel labelSinaWeibo;
    public UILabel labelTXWeibo;
    public UILabel labelContact;
    public UILabel labelHomepage;
    public UILabel labelCopyright;

    public AboutView()
    {
    }

    void Awake()
    {
     
        titleBar.SetTitle(i18n.GetString(393));

        labelQQGroup.text = i18n.GetString(394);
        labelWeChat.text = string.Format(i18n.GetString(395), PlatformUtil.GetVersionName());
        labelSinaWeibo.text = i18n.GetString(396);
        labelTXWeibo.text = i18n.GetString(397);
        labelContact.text = i18n.GetString(398);
        labelHomepage.text = i18n.GetString(399);
        labelCopyright.text = i18n.GetString(399);
    }

    /// <summary>
    /// This runs in Start rather than Awake because the controller assigns the delegates in its own
    /// Awake, and Unity finishes every Awake before any Start.
    /// </summary>
    void Start()
    {
        titleBar.SetDelBack(delBack);
        UIEventListener.Get(btnTitle).onClick = delShowHint;
        btnFeedback.SetDelegate(delFeedback);
        UIEventListener.Get(labelHomepage.gameObject).onClick = delOpenURL;
    }

    public void SetHint(string hint)
    {
        // White text marks the hint as already shown, so later calls do nothing; a label that is
        // white from the start never gets the hint.
        if (labelCopyright.color != new Color(1f, 1f, 1f))
        {
            labelCopyright.text = hint;
            labelCopyright.color = new Color(1f, 1f, 1f);
        }
    }

}
