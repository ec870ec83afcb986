using UnityEngine;

/// <summary>
/// View of the battle matching: the race's mode, the player's own entry and the state of the
/// matching, until the race starts.
/// </summary>
public class BattleMatchingView : AbstractView
{
    public DialogBaseWidget dialogBackground;
    public UISprite imgMode;
    public UILabel labelMode;
    public GameObject itemPlayerList;
    public UILabel labelStatus;

    private GameObject itemHero;

    void Awake()
    {
        dialogBackground.SetTitle(i18n.GetString(754));
    }

    public void Init(LevelInfo levelInfo)
    {
        imgMode.spriteName = levelInfo.RaceOfBattleInfo.ModeImg;
        labelMode.text = i18n.GetString(levelInfo.ModeInfo.NameId);
        itemHero = ItemPlayerWidget.Create(itemPlayerList, 0, true);
        labelStatus.text = i18n.GetString(755);
    }

    public void UpdateHeroInfo()
    {
        itemHero.GetComponent<ItemPlayerWidget>().UpdateHeroInfo();
    }

    public void ShowMatched()
    {
        labelStatus.text = i18n.GetString(756);
    }

    public void ShowReady()
    {
        labelStatus.text = i18n.GetString(758);
    }
}
