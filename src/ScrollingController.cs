using UnityEngine;

/// <summary>
/// A vertical list of buttons: UpdateItems closes the gaps that hidden buttons leave, stacking the
/// active children from the top.
/// </summary>
public class ScrollingController : MonoBehaviour
{
    /// <summary>
    /// Distance between two buttons.
    /// </summary>
    public float itemHeight = 90f;

    public void UpdateItems()
    {
        int index = 0;
        foreach (Transform child in transform)
        {
            if (child.gameObject.activeSelf)
            {
                child.localPosition = new Vector3(child.localPosition.x, -itemHeight * index, child.localPosition.z);
                index++;
            }
        }
    }
}
