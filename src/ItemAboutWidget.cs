/*
 * Builds the About panel. Awake fills every label from localized strings and constants, and
 * collapses the layout when PlatformUtil.IsUCChannel is true. Start wires the tap handlers and
 * buttons. Tapping the QQ or QQ group label copies its number and shows a "copied" label, which a
 * TweenAlpha added one second later fades from 1 to 0. Rapid taps on the logo reveal the channel
 * id and, if enabled, two hidden buttons. Create instantiates the prefab under a parent and runs
 * Init.
 */
using UnityEngine;

public class ItemAboutWidget : AbstractWidget
{
    /// <summary>
    /// Millisecond timestamps of the previous and current logo tap, read and written by ShowHint.
    /// </summary>
    private double time01;
    private double time02;
    /// <summary>
    /// Number of consecutive logo taps that each came less than 500 ms after the one before.
    /// </summary>
    private int clickCount;

    public GameObject imgLogo;
    public GameObject panMain;

    public UILabel labelGameName;
    public UILabel labelGameVersion;
    public UILabel labelGameType;
    public UILabel labelGameDev;
    public UILabel labelCopyrightTitle;
    public UILabel labelCopyrightContent;

    public GameObject panInfoSub;

    public UILabel labelTel;
    public GameObject labelTelCopyed;
    public UILabel labelQQ;
    public GameObject labelQQCopyed;
    public UILabel labelHomepage;
    public UILabel labelQQGroup;
    public GameObject labelQQGroupCopyed;

    public LabelButtonWidget btnFeedback;
    public LabelButtonWidget btnClearData;
    public LabelButtonWidget btnUnlockAll;

    private void Awake()
    {
        // UC渠道部分信息隐藏
        if (PlatformUtil.IsUCChannel())
        {
            panInfoSub.SetActive(false);
            // With the sub-info panel hidden, the main panel is moved to the parent's origin to
            // fill the space it left.
            panMain.transform.localPosition = Vector3.zero;
        }

        labelGameName.text = i18n.GetString(394);
        labelGameVersion.text = string.Format(i18n.GetString(395), PlatformUtil.GetVersionName());
        labelGameType.text = i18n.GetString(396);
        labelGameDev.text = i18n.GetString(397);
        labelCopyrightTitle.text = i18n.GetString(398);
        if (!Constant.isDemo)
        {
            labelCopyrightContent.text = i18n.GetString(399);
        }
        else
        {
            labelCopyrightContent.text = i18n.GetString(555);
        }

        labelTel.text = i18n.GetString(400) + Constant.VAL_TEL_NUM;
        // The number is followed by NGUI inline colour markup and a localized suffix; the QQ group
        // label below uses the same pattern.
        labelQQ.text = i18n.GetString(402) + Constant.VAL_QQ + " [999999]" + i18n.GetString(561)
            + i18n.GetString(408) + i18n.GetString(562);
        labelHomepage.text = i18n.GetString(404) + Constant.VAL_HOMEPAGE;
        labelQQGroup.text = i18n.GetString(406) + Constant.VAL_QQ_GROUP + " [999999]" + i18n.GetString(561)
            + i18n.GetString(408) + i18n.GetString(562);
    }

    public override void Start()
    {
        UMengConstant.CheckFirstAboutView();

        // The logo is the hidden trigger for ShowHint.
        UIEventListener.Get(imgLogo).onClick = ShowHint;

        // labelTel为不可点击，无需添加响应函数
        UIEventListener.Get(labelQQ.gameObject).onClick = CopyTextQQ;
        UIEventListener.Get(labelHomepage.gameObject).onClick = OpenURL;
        UIEventListener.Get(labelQQGroup.gameObject).onClick = CopyTextQQGroup;

        btnFeedback.SetDelegate(Feedback);
        btnClearData.SetDelegate(ClearData);
        btnUnlockAll.SetDelegate(UnlockAll);
    }

    private void CopyTextTel(GameObject button)
    {
        PlatformUtil.CopyText(Constant.VAL_TEL_NUM);

        labelTelCopyed.SetActive(true);

        // The alpha is reset because an earlier fade may have left the label fully transparent.
        labelTelCopyed.GetComponent<UILabel>().alpha = 1f;
        labelTelCopyed.GetComponent<UILabel>().text = i18n.GetString(409);
        TweenAlpha tweenAlpha = labelTelCopyed.GetComponent<TweenAlpha>();
        if (null != tweenAlpha)
        {
            // A fade that is still running is removed, so the label stays visible for the new
            // one-second window.
            Destroy(tweenAlpha);
        }
        // Cancelling first keeps only one fade pending, so repeated taps restart the one-second
        // delay.
        CancelInvoke("CopyTextTelInvoke");
        Invoke("CopyTextTelInvoke", 1f);
    }

    protected void CopyTextTelInvoke()
    {
        // A fresh TweenAlpha is added on each fade; its duration is whatever the component uses by
        // default.
        TweenAlpha tweenAlpha = labelTelCopyed.AddComponent<TweenAlpha>();
        tweenAlpha.from = 1f;
        tweenAlpha.to = 0f;
    }

    private void CopyTextQQ(GameObject button)
    {
        PlatformUtil.CopyText(Constant.VAL_QQ);

        labelQQCopyed.SetActive(true);

        labelQQCopyed.GetComponent<UILabel>().alpha = 1f;
        labelQQCopyed.GetComponent<UILabel>().text = i18n.GetString(409);
        TweenAlpha tweenAlpha = labelQQCopyed.GetComponent<TweenAlpha>();
        if (null != tweenAlpha)
        {
            Destroy(tweenAlpha);
        }
        CancelInvoke("CopyTextQQInvoke");
        Invoke("CopyTextQQInvoke", 1f);
    }

    protected void CopyTextQQInvoke()
    {
        TweenAlpha tweenAlpha = labelQQCopyed.AddComponent<TweenAlpha>();
        tweenAlpha.from = 1f;
        tweenAlpha.to = 0f;
    }

    private void CopyTextQQGroup(GameObject button)
    {
        PlatformUtil.CopyText(Constant.VAL_QQ_GROUP);

        labelQQGroupCopyed.SetActive(true);

        labelQQGroupCopyed.GetComponent<UILabel>().alpha = 1f;
        labelQQGroupCopyed.GetComponent<UILabel>().text = i18n.GetString(409);
        TweenAlpha tweenAlpha = labelQQGroupCopyed.GetComponent<TweenAlpha>();
        if (null != tweenAlpha)
        {
            Destroy(tweenAlpha);
        }
        CancelInvoke("CopyTextQQGroupInvoke");
        Invoke("CopyTextQQGroupInvoke", 1f);
    }

    protected void CopyTextQQGroupInvoke()
    {
        TweenAlpha tweenAlpha = labelQQGroupCopyed.AddComponent<TweenAlpha>();
        tweenAlpha.from = 1f;
        tweenAlpha.to = 0f;
    }

    private void OpenURL(GameObject button)
    {
        Application.OpenURL("http://" + Constant.VAL_HOMEPAGE);
    }

    private void ShowHint(GameObject button)
    {
        System.DateTime time11 = System.DateTime.Now;
        // Current time as milliseconds counted from DateTime ticks.
        time02 = new System.TimeSpan(time11.Ticks).TotalMilliseconds;
        // For example, taps 300 ms apart raise the count by one each. A gap of 600 ms resets it to
        // 0. The first tap of a chain always resets it, so the count reaches 10 on the 11th quick
        // tap.
        if (time02 - time01 < 500)
        {
            clickCount++;
        }
        else
        {
            clickCount = 0;
        }

        // A white title marks the reveal as done, so later taps past 10 do nothing more.
        if (clickCount >= 10 && labelCopyrightTitle.color != new Color(1f, 1f, 1f))
        {
            labelCopyrightTitle.text = PlatformUtil.GetChannelId();
            labelCopyrightTitle.color = new Color(1f, 1f, 1f);

            // The clear-data and unlock-all buttons appear only when Constant.showColorEgg is set.
            if (Constant.showColorEgg)
            {
                btnClearData.Show();
                btnUnlockAll.Show();
            }
        }
        // The current tap becomes the reference for measuring the next gap.
        time01 = time02;
    }

    private void ClearData(GameObject button)
    {
        // Removes every PlayerPrefs key of the app, not only this panel's settings.
        PlayerPrefs.DeleteAll();
    }

    private void UnlockAll(GameObject button)
    {
        LevelInfoModel.UnlockAll();

        CarInfoModel.UnlockAll();

        PaintInfoModel.UnlockAll();
    }

    private void Feedback(GameObject button)
    {
        OptionView optionView = transform.parent.GetComponent<OptionView>();
        if (null != optionView)
        {
            // Selects the feedback tab of the parent OptionView; nothing happens if the parent
            // has none.
            optionView.SetSelected((int)OptionController.OptionEnum.FEEDBACK);
        }
    }

    public void Init(GameObject parent)
    {
        this.AdaptView();
    }

    public static ItemAboutWidget Create(GameObject parent)
    {
        // Loads the About prefab from Resources and instantiates it. The cast assumes the prefab
        // is a GameObject.
        GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemAbout"));
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(0f, 0f, 0f);
        // The item is centred on the parent and copies the parent's scale and rotation.
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemAboutWidget widget = item.GetComponent<ItemAboutWidget>();
        widget.Init(parent);

        return widget;
    }

}
