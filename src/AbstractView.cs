using UnityEngine;

/// <summary>
/// Base of a screen's view: the widgets of one prefab, shown and hidden with its controller.
/// </summary>
public class AbstractView : MonoBehaviour
{
    public virtual void Show()
    {
        gameObject.SetActive(true);
    }

    public virtual void Hide()
    {
        gameObject.SetActive(false);
    }
}
