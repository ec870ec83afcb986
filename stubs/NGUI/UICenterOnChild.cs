// Stand-in for NGUI's UICenterOnChild: recentres the enclosing draggable panel on one child of this grid, the one set
// in closestObj or else the active child nearest the panel's centre; the move is at once, not sprung.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
    private Transform closest;

    /// <summary>The child to centre on, and after Recenter the child centred.</summary>
    public Transform closestObj
    {
        get { return closest; }
        set { closest = value; }
    }

    public void Recenter()
    {
        UIDraggablePanel panel = FindPanel();
        if (panel == null) return;
        Vector3 centre = panel.ViewCentre;
        if (closest == null) closest = NearestChild(centre);
        if (closest == null) return;
        panel.Scroll(closest.position - centre);
    }

    private UIDraggablePanel FindPanel()
    {
        for (Transform t = transform; t != null; t = t.parent)
        {
            UIDraggablePanel panel = t.GetComponent<UIDraggablePanel>();
            if (panel != null) return panel;
        }
        return null;
    }

    private Transform NearestChild(Vector3 centre)
    {
        Transform best = null;
        float bestDistance = float.MaxValue;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (!child.gameObject.activeSelf) continue;
            float distance = Vector3.Distance(child.position, centre);
            if (distance < bestDistance)
            {
                best = child;
                bestDistance = distance;
            }
        }
        return best;
    }
}
