using UnityEngine;


/// <summary>
/// Older tab type: same toggle colouring, but it calls the delegate with null instead of an index.
/// </summary>
public class ItemOptionTabWidget : AbstractWidget
{
    private static Color COLOR_NORMAL = new Color(0f, 0.2f, 0.6f, 0.3f);
    private static Color COLOR_ACTIVE = new Color(1f, 1f, 1f, 0.3f);

    private UIToggle toggle;

    public UISprite background;
    public UILabel label;

    private UIEventListener.VoidDelegate delChange;

    void Awake()
    {
        toggle = GetComponent<UIToggle>();
    }

    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    public void SetLabel(int labelId)
    {
        label.text = i18n.GetString(labelId);
    }

    public void SetDelChange(UIEventListener.VoidDelegate del)
    {
        this.delChange = del;
    }

    /// <summary>
    /// 选中
    /// </summary>
    public void Selected()
    {
        // A hidden tab (OptionView hides the last one in its Awake) has not run its own Awake yet.
        if (null == toggle)
        {
            toggle = GetComponent<UIToggle>();
        }
        toggle.value = true;
    }

    /// <summary>
    /// 切换后的响应
    /// </summary>
    public void OnChange()
    {
        if (toggle.value)
        {
            background.color = COLOR_ACTIVE;
            if (null != delChange)
            {
                delChange(null);
            }
        }
        else
        {
            background.color = COLOR_NORMAL;
        }
    }

}
