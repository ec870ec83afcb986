using UnityEngine;

/// <summary>
/// Button drawn as one image; the button's own object takes the tap.
/// </summary>
public class ImageButtonWidget : AbstractWidget
{
    public UISprite background;

    public void SetBGImg(string spriteName)
    {
        background.spriteName = spriteName;
    }
}
