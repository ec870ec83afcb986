// Stand-in for NGUI's UIWidget: the base of labels, sprites and textures, keeping depth, colour, alpha, size and pivot; nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot
    {
        Left,
        Center
    }

    private Color widgetColor = Color.white;
    private int widgetDepth;
    private int widgetWidth = 100;
    private int widgetHeight = 100;
    private Pivot widgetPivot = Pivot.Center;

    public Color color
    {
        get { return widgetColor; }
        set { widgetColor = value; }
    }

    /// <summary>The colour's alpha; not clamped, so a fade may step past 0 or 1 as the game's own fades expect.</summary>
    public float alpha
    {
        get { return widgetColor.a; }
        set { widgetColor.a = value; }
    }

    public int depth
    {
        get { return widgetDepth; }
        set { widgetDepth = value; }
    }

    public int width
    {
        get { return widgetWidth; }
        set { widgetWidth = value; }
    }

    public int height
    {
        get { return widgetHeight; }
        set { widgetHeight = value; }
    }

    public Pivot pivot
    {
        get { return widgetPivot; }
        set { widgetPivot = value; }
    }

    public GameObject cachedGameObject
    {
        get { return gameObject; }
    }
}
