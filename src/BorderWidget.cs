using UnityEngine;

/// <summary>
/// Keeps a widget on the top or bottom border of the screen: on Start it moves the widget so the
/// edge of its background lies on that border of the 480-unit-high layout, whatever its scale.
/// </summary>
public class BorderWidget : AbstractWidget
{
    private const float BORDER_Y = 240f;

    public bool isBottom;
    public UISprite background;

    public override void Start()
    {
        base.Start();

        float halfHeight = background.height * transform.localScale.y / 2f;
        Vector3 pos = transform.localPosition;
        if (isBottom)
        {
            pos.y = -BORDER_Y + halfHeight;
        }
        else
        {
            pos.y = BORDER_Y - halfHeight;
        }
        transform.localPosition = pos;
    }
}
