// Stand-in for NGUI's UILabel: keeps text, colour, font size and style; nothing is drawn.
using UnityEngine;

public class UILabel : UIWidget
{
    private string labelText = "";
    private int labelFontSize = 16;
    private FontStyle labelFontStyle = FontStyle.Normal;

    /// <summary>The text as set, markup included; null is kept as an empty text.</summary>
    public string text
    {
        get { return labelText; }
        set { labelText = value ?? ""; }
    }

    public int fontSize
    {
        get { return labelFontSize; }
        set { labelFontSize = value; }
    }

    public FontStyle fontStyle
    {
        get { return labelFontStyle; }
        set { labelFontStyle = value; }
    }
}
