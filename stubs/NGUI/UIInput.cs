// Stand-in for NGUI's UIInput: a text field whose value the game reads and writes; there is no keyboard. The host types
// with Submit, which sets the value and then does what the inspector's "On Submit" wiring does: the method named by
// onSubmit (a description sets it) is called on the nearest object from the field's own upward that has it.
using System.Reflection;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    /// <summary>The On Submit method: a public method without parameters on this object or one above it.</summary>
    public string onSubmit;

    private string text = "";

    public string value
    {
        get { return text; }
        set { text = value ?? ""; }
    }

    /// <summary>The text typed and confirmed with the keyboard's Done.</summary>
    public void Submit(string typed)
    {
        value = typed;
        if (string.IsNullOrEmpty(onSubmit)) return;
        for (Transform t = transform; t != null; t = t.parent)
        {
            foreach (Component c in t.gameObject.GetComponents<Component>())
            {
                if (c.GetType().GetMethod(onSubmit, BindingFlags.Instance | BindingFlags.Public, null, System.Type.EmptyTypes, null) == null) continue;
                t.gameObject.SendMessage(onSubmit, null, SendMessageOptions.DontRequireReceiver);
                return;
            }
        }
    }
}
