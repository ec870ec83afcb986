// Stand-in for NGUI's UIPanel: keeps its depth, alpha and clip range (centre x, y and size z, w); nothing is drawn or clipped.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    private int panelDepth;
    private float panelAlpha = 1f;
    private Vector4 clip = Vector4.zero;

    public int depth
    {
        get { return panelDepth; }
        set { panelDepth = value; }
    }

    public float alpha
    {
        get { return panelAlpha; }
        set { panelAlpha = value; }
    }

    public Vector4 clipRange
    {
        get { return clip; }
        set { clip = value; }
    }
}
