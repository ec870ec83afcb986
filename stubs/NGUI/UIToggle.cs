// Stand-in for NGUI's UIToggle: a checkbox, or with a group number one of a set of options of which one is on.
// A click turns a grouped toggle on (and the rest of its group off) or flips an ungrouped one. The inspector's
// "On Value Change" wiring, which a prefab description cannot carry, is stood in for by an OnChange message sent,
// on each change, to the nearest object from the toggle's own upward whose components have an OnChange method.
using System.Reflection;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    /// <summary>Toggles sharing a number above 0 form a group; 0 means no group.</summary>
    public int group;

    private bool state;

    public bool value
    {
        get { return state; }
        set { Set(value); }
    }

    private void OnClick()
    {
        if (!enabled) return;
        Set(group > 0 ? true : !state);
    }

    private void Set(bool on)
    {
        if (state == on) return;
        if (on && group > 0)
        {
            foreach (Object o in FindObjectsOfType(typeof(UIToggle)))
            {
                UIToggle other = (UIToggle)o;
                if (other != this && other.group == group && other.state) other.Set(false);
            }
        }
        state = on;
        NotifyChange();
    }

    private void NotifyChange()
    {
        for (Transform t = transform; t != null; t = t.parent)
        {
            if (!HasChangeReceiver(t.gameObject)) continue;
            t.gameObject.SendMessage("OnChange", null, SendMessageOptions.DontRequireReceiver);
            return;
        }
    }

    private static bool HasChangeReceiver(GameObject go)
    {
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        foreach (Component c in go.GetComponents<Component>())
        {
            for (System.Type t = c.GetType(); t != null; t = t.BaseType)
            {
                if (t.GetMethod("OnChange", flags | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null) != null) return true;
            }
        }
        return false;
    }
}
