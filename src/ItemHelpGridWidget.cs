using UnityEngine;

/// <summary>
/// Grid inside a help scroll view.
/// </summary>
public class ItemHelpGridWidget : AbstractWidget
{

    // Use this for initialization
    public override void Start()
    {
        base.Start();

        // Gird代码都是为Scroll View内部重置位置的
        // 所以在这里添加相应代码
        transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();

    }
}
