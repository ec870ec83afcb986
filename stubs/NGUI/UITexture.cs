// Stand-in for NGUI's UITexture: a widget showing one texture, which it keeps; nothing is drawn.
using UnityEngine;

public class UITexture : UIWidget
{
    private Texture texture;

    public Texture mainTexture
    {
        get { return texture; }
        set { texture = value; }
    }
}
