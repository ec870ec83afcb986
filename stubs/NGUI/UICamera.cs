// Stand-in for NGUI's UICamera, the input dispatcher: Tap delivers a touch on an object as NGUI does, by sending
// OnPress(true), OnPress(false) and OnClick to all the object's components.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    /// <summary>Taps the object; an object not active in the hierarchy cannot be touched and gets nothing.</summary>
    public static void Tap(GameObject go)
    {
        if (go == null || !go.activeInHierarchy) return;
        go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
        go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
        go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
    }
}
