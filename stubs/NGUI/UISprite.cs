// Stand-in for NGUI's UISprite: keeps the atlas, sprite name and fill amount; nothing is drawn.
public class UISprite : UIWidget
{
    private UIAtlas spriteAtlas;
    private string currentSpriteName;
    private float fill = 1f;

    public UIAtlas atlas
    {
        get { return spriteAtlas; }
        set { spriteAtlas = value; }
    }

    public string spriteName
    {
        get { return currentSpriteName; }
        set { currentSpriteName = value; }
    }

    /// <summary>How much of the sprite is shown, kept between 0 and 1.</summary>
    public float fillAmount
    {
        get { return fill; }
        set { fill = value < 0f ? 0f : value > 1f ? 1f : value; }
    }
}
