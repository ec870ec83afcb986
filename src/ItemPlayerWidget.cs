using UnityEngine;

/// <summary>
/// One racer of a level's line-up: the player's own entry with the hero's head, name and selected
/// car, or a rival with its own.
/// </summary>
public class ItemPlayerWidget : AbstractWidget
{
    public UISprite imgHead;
    public UILabel labelName;
    public UILabel labelCar;

    private bool isHero;

    /// <summary>
    /// Reads the hero's head and name again, after they were changed in the profile.
    /// </summary>
    public void UpdateHeroInfo()
    {
        if (isHero)
        {
            imgHead.spriteName = GameSettings.HeroHead;
            labelName.text = GameSettings.HeroName;
        }
    }

    /// <summary>
    /// info is only read for a rival.
    /// </summary>
    public void Init(bool isHero, PlayerInfo info)
    {
        this.isHero = isHero;
        if (isHero)
        {
            UpdateHeroInfo();
            labelCar.text = i18n.GetString(CarInfoModel.GetSelected().NameId);
        }
        else
        {
            imgHead.spriteName = info.ImgHead;
            labelName.text = info.Name;
            labelCar.text = i18n.GetString(info.CarInfo.NameId);
        }
    }

    /// <summary>
    /// Entries are stacked 70 units apart from the top of the list, the hero at index 0.
    /// </summary>
    public static GameObject Create(GameObject parent, int index, bool isHero, PlayerInfo info = null)
    {
        GameObject item = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemPlayer"));
        item.name = "itemPlayer" + index;
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(0f, -70f * index, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        item.GetComponent<ItemPlayerWidget>().Init(isHero, info);

        return item;
    }
}
