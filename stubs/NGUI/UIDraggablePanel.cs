// Stand-in for NGUI's UIDraggablePanel, a scrollable clipped panel: nothing is dragged here, so the only scrolling is
// what UICenterOnChild does, and ResetPosition undoes it.
using UnityEngine;

public class UIDraggablePanel : MonoBehaviour
{
    private Vector3 scrolled = Vector3.zero;

    /// <summary>The centre of the visible area, in world space: the panel's position plus its clip centre.</summary>
    internal Vector3 ViewCentre
    {
        get
        {
            UIPanel panel = GetComponent<UIPanel>();
            Vector4 clip = panel != null ? panel.clipRange : Vector4.zero;
            return transform.position + new Vector3(clip.x, clip.y, 0f);
        }
    }

    /// <summary>Moves the content by -offset while the visible area stays put, as scrolling does.</summary>
    internal void Scroll(Vector3 offset)
    {
        offset.z = 0f;
        transform.localPosition -= offset;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null) panel.clipRange += new Vector4(offset.x, offset.y, 0f, 0f);
        scrolled += offset;
    }

    /// <summary>Scrolls back to where the panel was before any scrolling.</summary>
    public void ResetPosition()
    {
        Scroll(-scrolled);
    }
}
