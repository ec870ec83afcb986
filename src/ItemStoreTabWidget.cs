using UnityEngine;

/// <summary>
/// One tab of the store: tapping it, or Selected, marks it, unmarks the tabs beside it and calls
/// the change delegate, which shows the tab's page.
/// </summary>
public class ItemStoreTabWidget : AbstractWidget
{
    public UILabel labelTitle;
    public GameObject imgSelected;

    private UIEventListener.VoidDelegate delChange;

    private void Awake()
    {
        UIEventListener.Get(gameObject).onClick = Click;
    }

    public void SetLabel(int textId)
    {
        labelTitle.text = i18n.GetString(textId);
    }

    public void SetDelChange(UIEventListener.VoidDelegate del)
    {
        delChange = del;
    }

    public void Selected()
    {
        foreach (ItemStoreTabWidget tab in transform.parent.GetComponentsInChildren<ItemStoreTabWidget>())
        {
            tab.imgSelected.SetActive(tab == this);
        }

        if (null != delChange)
        {
            delChange(gameObject);
        }
    }

    private void Click(GameObject button)
    {
        Selected();
    }
}
