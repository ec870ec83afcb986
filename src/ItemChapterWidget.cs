using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One page of the level screen: a chapter's levels in rows of five, each showing its serial, its
/// medals and whether it is new. A locked chapter shows its unlock condition, and the unlock
/// button when it can be bought.
/// </summary>
public class ItemChapterWidget : AbstractWidget
{
    private const int COUNT_LEVEL_ROW = 5;
    private const float SPACE_LEVEL_X = 150f;
    private const float SPACE_LEVEL_Y = 110f;
    private const float POS_LEVEL_TOP = 110f;

    public UILabel labelChapter;
    public GameObject panLevel;
    public UILabel labelLockTitle;
    public UILabel labelLockDesc;
    public LabelButtonWidget btnUnlock;

    private LevelView levelView;
    private AbstractController parentController;
    private ChapterInfo chapterInfo;
    private LevelInfo[] levelArray;

    private List<LabelButtonWidget> itemLevelList = new List<LabelButtonWidget>();
    private List<ItemStarListWidget> itemMedalList = new List<ItemStarListWidget>();
    private List<UILabel> labelNewList = new List<UILabel>();

    public LabelButtonWidget GetItemLevelWidget(int index)
    {
        return itemLevelList[index];
    }

    /// <summary>
    /// Points at the first new level that can be played, so a newly unlocked chapter shows where
    /// to go on.
    /// </summary>
    public void HighlightLevel()
    {
        for (int i = 0; i < levelArray.Length; i++)
        {
            if (levelArray[i].IsNew && !levelArray[i].LockedLevel)
            {
                ParticleConstant.ShowEffectFocus(itemLevelList[i].gameObject, itemLevelList[i].transform, labelNewList[i]);
                break;
            }
        }
    }

    public void UpdateInfo()
    {
        labelChapter.text = i18n.GetString(chapterInfo.Id);

        labelLockTitle.gameObject.SetActive(chapterInfo.Locked);
        labelLockDesc.gameObject.SetActive(chapterInfo.Locked);
        // Chapters without a buy id open only by passing the chapter before them.
        labelLockDesc.text = (chapterInfo.BuyId >= 0) ? i18n.GetString(190) : i18n.GetString(191);
        if (chapterInfo.Locked && chapterInfo.BuyId >= 0)
        {
            btnUnlock.Show();
        }
        else
        {
            btnUnlock.Hide();
        }

        for (int i = 0; i < levelArray.Length; i++)
        {
            LevelInfo info = levelArray[i];
            itemLevelList[i].SetLabel(info.SerialNum);
            if (info.LockedLevel)
            {
                itemLevelList[i].SetDelegate(null);
                itemLevelList[i].Disabled(true);
                itemMedalList[i].Hide();
                labelNewList[i].gameObject.SetActive(false);
            }
            else
            {
                itemLevelList[i].SetDelegate(SelectLevel);
                itemLevelList[i].Enabled(true);
                itemMedalList[i].Show();
                itemMedalList[i].SetStarCount(info.CountMedal);
                labelNewList[i].gameObject.SetActive(info.IsNew);
            }
        }
    }

    /// <summary>
    /// The tapped object is the level's item, or the level guide's hand lying on it.
    /// </summary>
    private void SelectLevel(GameObject button)
    {
        for (int i = 0; i < itemLevelList.Count; i++)
        {
            if (button.transform.IsChildOf(itemLevelList[i].transform))
            {
                levelView.ShowLevelDetail(levelArray[i]);
                break;
            }
        }
    }

    private void UnlockChapter(GameObject button)
    {
        BuyInfoModel.Buy(chapterInfo.BuyId, i18n.GetString(chapterInfo.Id), parentController, UnlockChapterSuccess, null);
    }

    /// <summary>
    /// The purchase itself has already unlocked the chapter and its levels; their state is read
    /// again.
    /// </summary>
    private void UnlockChapterSuccess(string msg)
    {
        ToastWidget.Toast(msg);
        levelArray = LevelInfoModel.GetChapterArray(chapterInfo.Id);
        UpdateInfo();
    }

    /// <summary>
    /// Page index i shows chapter ChapterInfoData.datas[i].
    /// </summary>
    public void Init(LevelView levelView, AbstractController parentController, int pageIndex)
    {
        this.levelView = levelView;
        this.parentController = parentController;
        chapterInfo = LevelInfoModel.GetChapterInfoById(ChapterInfoData.datas[pageIndex].Id);
        levelArray = LevelInfoModel.GetChapterArray(chapterInfo.Id);

        labelLockTitle.text = i18n.GetString(189);
        btnUnlock.SetLabel(192);
        btnUnlock.SetDelegate(UnlockChapter);

        for (int i = 0; i < levelArray.Length; i++)
        {
            GameObject item = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemLevel"));
            item.name = "itemLevel" + i;
            item.transform.parent = panLevel.transform;
            // Rows of five from the top left, counted from 0: index 11 sits in row 2, column 1.
            item.transform.localPosition = new Vector3(SPACE_LEVEL_X * (i % COUNT_LEVEL_ROW - (COUNT_LEVEL_ROW - 1) / 2f), POS_LEVEL_TOP - SPACE_LEVEL_Y * (i / COUNT_LEVEL_ROW), 0f);
            item.transform.localScale = panLevel.transform.localScale;
            item.transform.localEulerAngles = panLevel.transform.localEulerAngles;

            itemLevelList.Add(item.GetComponent<LabelButtonWidget>());
            itemMedalList.Add(item.transform.Find("itemMedal").GetComponent<ItemStarListWidget>());
            labelNewList.Add(item.transform.Find("labelNew").GetComponent<UILabel>());
            labelNewList[i].text = i18n.GetString(182);
        }

        UpdateInfo();
    }

    /// <summary>
    /// Pages sit side by side, one page width apart.
    /// </summary>
    public static ItemChapterWidget Create(LevelView levelView, AbstractController parentController, GameObject parent, int pageIndex, float pageWidth)
    {
        GameObject item = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemChapter"));
        item.name = "itemChapter" + pageIndex;
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(pageWidth * pageIndex, 0f, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemChapterWidget widget = item.GetComponent<ItemChapterWidget>();
        widget.Init(levelView, parentController, pageIndex);

        return widget;
    }
}
