// Stand-in for NGUI's UIInput: a text field whose value the game reads and writes; there is no keyboard, a caller sets value.
using UnityEngine;

public class UIInput : MonoBehaviour
{
    private string text = "";

    public string value
    {
        get { return text; }
        set { text = value ?? ""; }
    }
}
