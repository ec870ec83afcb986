/*
 * Recentres the parent's UIDraggablePanel once this grid starts.
 */
using UnityEngine;

public class ItemScrollGridWidget : AbstractWidget {
    public override void Start() {
        base.Start();
        transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
    }
}
