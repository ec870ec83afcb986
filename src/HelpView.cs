/*
 * Help screen view: sets its title, passes the controller's back handler to the title bar, and
 * adds one question-and-answer item per help index.
 */
using UnityEngine;

public class HelpView : AbstractView
{
    public TitleBarNormalWidget titleBar;
    public GameObject itemGrid;

    public UIEventListener.VoidDelegate delBack;

    void Awake()
    {
        titleBar.SetTitle(i18n.GetString(428));
    }

    void Start()
    {
        titleBar.SetDelBack(delBack);

        for (int i = 0; i < HelpInfoData._ID_MAX; i++)
        {
            ItemQAWidget.Create(itemGrid, i);
        }
    }
}
