// Stand-in for NGUI's UIPanel: keeps its depth and clip range (centre x, y and size z, w); nothing is drawn or clipped.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    private int panelDepth;
    private Vector4 clip = Vector4.zero;

    public int depth
    {
        get { return panelDepth; }
        set { panelDepth = value; }
    }

    public Vector4 clipRange
    {
        get { return clip; }
        set { clip = value; }
    }
}
