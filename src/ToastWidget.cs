using UnityEngine;

/// <summary>
/// A short message that shows for a while over the screen and then removes itself.
/// </summary>
public class ToastWidget : AbstractWidget
{
    /// <summary>
    /// Seconds a toast stays.
    /// </summary>
    private const float LIFE_TIME = 1.5f;

    public UILabel label;

    public void Init(string msg)
    {
        label.text = msg;
        Destroy(gameObject, LIFE_TIME);
    }

    /// <summary>
    /// Shows msg over parent, or over the object tagged PanelRoot when parent is null, and returns
    /// how long it stays.
    /// </summary>
    public static float Toast(GameObject parent, string msg)
    {
        GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Component/Toast"));
        GameObject goParent = null != parent ? parent : GameObject.FindGameObjectWithTag("PanelRoot");
        if (null != goParent)
        {
            go.transform.parent = goParent.transform;
            go.transform.localScale = goParent.transform.localScale;
            go.transform.localEulerAngles = goParent.transform.localEulerAngles;
        }
        go.transform.localPosition = new Vector3(0f, 0f, 0f);

        go.GetComponent<ToastWidget>().Init(msg);
        return LIFE_TIME;
    }

    public static float Toast(string msg)
    {
        return Toast(null, msg);
    }
}
