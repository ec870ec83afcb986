using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the reusable UI pieces (buttons, bars, list items). Start, Show and Hide are virtual so
/// items can add to them.
/// </summary>
public class AbstractWidget : MonoBehaviour
{
    /// <summary>
    /// Start moves the widget's height position by the screen ratio, so it keeps its place in a
    /// layout shrunk by AdaptView.
    /// </summary>
    protected bool needAdapt = false;

    /// <summary>
    /// Start shrinks the widget by the screen ratio (AdaptView).
    /// </summary>
    protected bool needScale = false;

    [HideInInspector]
    public GameObject cachedGameObject;

    /// <summary>
    /// The tap delegate set by SetDelegate, kept so that DelClick and re-enabling can use it.
    /// </summary>
    protected UIEventListener.VoidDelegate delClick;

    public virtual void Start()
    {
        cachedGameObject = gameObject;

        if (needAdapt)
        {
            transform.localPosition = Vector3.Scale(transform.localPosition, new Vector3(1f, Constant.ratioChanged, 1f));
        }
        if (needScale)
        {
            AdaptView();
        }
    }

    public virtual void Show()
    {
        gameObject.SetActive(true);
    }

    public virtual void Hide()
    {
        gameObject.SetActive(false);
    }

    public virtual void Remove()
    {
        Destroy(gameObject);
    }

    /// <summary>
    /// Scales the widget by the screen ratio (Constant.ratioChanged) so it fits screens narrower
    /// than the design width.
    /// </summary>
    public void AdaptView()
    {
        transform.localScale = Vector3.Scale(transform.localScale, new Vector3(Constant.ratioChanged, Constant.ratioChanged, 1f));
    }

    /// <summary>
    /// A tap on the widget's own object calls del.
    /// </summary>
    public void SetDelegate(UIEventListener.VoidDelegate del)
    {
        delClick = del;
        UIEventListener.Get(gameObject).onClick = del;
    }

    /// <summary>
    /// Taps on the widget do nothing until Enabled.
    /// </summary>
    public void Disabled()
    {
        UIEventListener.Get(gameObject).onClick = null;
    }

    public void Enabled()
    {
        UIEventListener.Get(gameObject).onClick = delClick;
    }

    /// <summary>
    /// Runs the tap delegate as a tap would, for a guide that took the tap over.
    /// </summary>
    public void DelClick(GameObject button)
    {
        if (null != delClick)
        {
            delClick(button);
        }
    }

    /// <summary>
    /// A guide step points at the widget: its widgets (or only its children named in names) are
    /// lifted by depth above the guide's mask, and the guide's hand and tip go on it and take its
    /// tap (del). direction and the offsets place the hand and tip as ItemGuideWidget does.
    /// </summary>
    public void ShowGuide(List<string> names, int depth, int direction, int? tipId, UIEventListener.VoidDelegate del, Vector3? offsetHand = null, Vector3? offsetTip = null)
    {
        AdjustGuideDepth(names, depth);
        ItemGuideWidget.Create(gameObject, depth, direction, tipId, del,
            null != offsetHand ? offsetHand.Value : Vector3.zero, null != offsetTip ? offsetTip.Value : Vector3.zero);
    }

    /// <summary>
    /// Takes the guide's hand and tip off the widget and lowers its widgets by depth again.
    /// </summary>
    public void HideGuide(List<string> names, int depth)
    {
        foreach (ItemGuideWidget guide in GetComponentsInChildren<ItemGuideWidget>(true))
        {
            Destroy(guide.gameObject);
        }
        AdjustGuideDepth(names, -depth);
    }

    private void AdjustGuideDepth(List<string> names, int depth)
    {
        foreach (UIWidget widget in GetComponentsInChildren<UIWidget>(true))
        {
            if (null == names || names.Contains(widget.gameObject.name))
            {
                widget.depth += depth;
            }
        }
    }
}
