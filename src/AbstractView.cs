using UnityEngine;

/// <summary>
/// Base of a screen's view: the widgets of one prefab, driven by the controller beside it.
/// </summary>
public class AbstractView : MonoBehaviour
{
}
