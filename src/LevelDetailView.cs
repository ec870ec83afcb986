/*
 * Fills the level-detail panel from a LevelInfo. Awake sets the fixed captions once. SetLevelInfo
 * writes the chapter, map, direction, difficulty, mode, pass condition, award and car limit. It
 * also creates one player item for the hero and one for each entry in PlayerArray. A focus effect
 * on the mode image is then scheduled for after the panel's switch animation.
 */
using UnityEngine;

public class LevelDetailView : AbstractView
{
    private LevelInfo levelInfo;

    /// <summary>
    /// Null until SetLevelInfo creates it, so UpdateHeroInfo needs SetLevelInfo to run first.
    /// </summary>
    private GameObject itemHero;

    public UILabel labelChapter;
    
    public UILabel labelMap;

    public UILabel labelDirectionAndRound;

    public UISprite imgMap;

    // 難易度
    public UILabel labelHard;
    
    public ItemStarListWidget itemStarList;
    
    public UILabel labelPlayer;
    
    public GameObject itemPlayerList;

    public UISprite imgMode;

    public UILabel labelMode;
    
    public UILabel labelModeDesc;
    
    public UILabel labelAwardTitle01;
    
    public UILabel labelAwardTitle02;
    
    public UILabel labelAwardTitle03;
    
    public UILabel labelAwardTitle04;
    
    public GameObject itemAwardList;
    
    public UILabel labelCar;
    
    public LabelButtonWidget btnChoose;

    // Use this for initialization
    void Awake()
    {
        labelHard.text = i18n.GetString(251);
        labelPlayer.text = i18n.GetString(252);
        
        labelAwardTitle01.text = i18n.GetString(234);
        labelAwardTitle02.text = i18n.GetString(235);
        labelAwardTitle03.text = i18n.GetString(236);
        labelAwardTitle04.text = i18n.GetString(237);

        btnChoose.SetLabel(i18n.GetString(289));
    }

    // Use this for initialization
    void Start()
    {
    }

    public void UpdateHeroInfo()
    {
        this.itemHero.GetComponent<ItemPlayerWidget>().UpdateHeroInfo();
    }

    public void SetDelSelectCar(UIEventListener.VoidDelegate del)
    {
        btnChoose.SetDelegate(del);
    }

    public void SetLevelInfo(LevelInfo info)
    {
        this.levelInfo = info;

        // Belong is compared with enum member names. For any belong other than career or special,
        // labelChapter keeps its previous text.
        if (info.Belong.Equals(LevelInfo.LevelModeEnum.career.ToString()))
        {
            // Gives, for example, the chapter name followed by " 2-3" from SetSerialNum.
            labelChapter.text = i18n.GetString(info.ChapterId) + " " + info.SerialNum;
        }
        else if (info.Belong.Equals(LevelInfo.LevelModeEnum.special.ToString()))
        {
            labelChapter.text = i18n.GetString(181) + i18n.GetString(561) + i18n.GetString(info.CarInfo.NameId) + i18n.GetString(562);
        }

        labelMap.text = i18n.GetString(info.NameMapId);

        labelDirectionAndRound.text = info.DirectionAndRound;

        imgMap.spriteName = info.MapImg;

        itemStarList.SetStarCount(info.Difficulty);
        
        // The hero takes slot 0, and each opponent takes its array index plus one.
        this.itemHero = ItemPlayerWidget.Create(this.itemPlayerList, 0, true);
        for (int index = 0; index < info.PlayerArray.Length; index++)
        {
            ItemPlayerWidget.Create(this.itemPlayerList, index + 1, false, info.PlayerArray[index]);
        }

        imgMode.spriteName = info.ModeInfo.Img;

        labelMode.text = i18n.GetString(info.ModeInfo.NameId);

        // Places the description just right of the mode label and keeps its y and z. For example,
        // a mode label at x 100 with width 80 puts the description at x 185.
        labelModeDesc.transform.localPosition = new Vector3(0, labelModeDesc.transform.localPosition.y, labelModeDesc.transform.localPosition.z) + new Vector3(labelMode.transform.localPosition.x + labelMode.width + 5, 0, 0);
        // Wraps the pass condition between localized strings 561 and 562, the same pair used
        // around the car name for special levels.
        labelModeDesc.text = i18n.GetString(561) + info.GetConditionPassShow() + i18n.GetString(562);

        ItemAwardWidget.Create(this.itemAwardList, info);

        labelCar.text = this.levelInfo.GetCarLimitShow();

        // With no SwitchWidget the effect fires at once. Otherwise it waits the switch duration
        // plus 0.2 s, so a 0.5 s switch gives 0.7 s.
        float timeOut = 0f;
        SwitchWidget switchWidget = GetComponent<SwitchWidget>();
        if (null != switchWidget)
        {
            timeOut = switchWidget.Duration + 0.2f;
        }
        Invoke("SetLevelInfoInvoke", timeOut);
    }

    protected void SetLevelInfoInvoke()
    {
        // Shows the effect on the parent of the mode image, next to the mode label.
        ParticleConstant.ShowEffectFocus(this.imgMode.transform.parent.gameObject, this.imgMode.transform.parent, this.labelMode);
    }
}
