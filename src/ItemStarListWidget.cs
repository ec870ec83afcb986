using UnityEngine;

/// <summary>
/// A row of stars of which the first count are lit: a level's difficulty, or the medals won on
/// it. The row's length is the prefab's.
/// </summary>
public class ItemStarListWidget : AbstractWidget
{
    private const string IMG_STAR_ON = "star_on";
    private const string IMG_STAR_OFF = "star_off";

    public UISprite[] imgStarArray;

    /// <summary>
    /// A count above the row's length lights the whole row.
    /// </summary>
    public void SetStarCount(int count)
    {
        for (int i = 0; i < imgStarArray.Length; i++)
        {
            imgStarArray[i].spriteName = (i < count) ? IMG_STAR_ON : IMG_STAR_OFF;
        }
    }
}
