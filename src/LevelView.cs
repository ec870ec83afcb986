using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// View of the level screen: one chapter page per level page side by side, of which the page at
/// GameSettings.IndexLevelPage is in sight. A page change slides the pages; a tapped level opens
/// its detail over the screen.
/// </summary>
public class LevelView : AbstractView
{
    /// <summary>
    /// 1 when the screen is opened from the main menu, which disabled the common view as it left;
    /// the view is enabled again. Read once and set back to 0.
    /// </summary>
    public static int entry = 0;

    /// <summary>
    /// Width of one chapter page, and how far the pages move on a page change.
    /// </summary>
    private const float PAGE_WIDTH = 1000f;
    /// <summary>
    /// Seconds a page change takes to slide a whole page.
    /// </summary>
    private const float PAGE_MOVE_TIME = 0.3f;

    private CommonController commonController;

    public TitleBarInfoWidget titleBar;
    public GameObject panMain;
    public GameObject panChapter;
    public UILabel labelPage;
    public LabelButtonWidget btnPrev;
    public LabelButtonWidget btnNext;
    public AudioClip soundContinue;

    public UIEventListener.VoidDelegate delSelectPrev;
    public UIEventListener.VoidDelegate delSelectNext;
    public UIEventListener.VoidDelegate delShowCarSelect;

    private List<ItemChapterWidget> itemChapterList = new List<ItemChapterWidget>();

    private bool isMoveable = true;
    private bool isMoving = false;
    private bool isChapterNewShow = false;
    private float posMoveTarget;
    private float speedMove;

    /// <summary>
    /// The controller sets the delegates in its own Awake, so they are bound here.
    /// </summary>
    void Start()
    {
        UMengConstant.CheckFirstIntoLevel();

        btnPrev.SetDelegate(delSelectPrev);
        btnNext.SetDelegate(delSelectNext);
    }

    /// <summary>
    /// Moves the pages toward the target at the speed StartUpdateLevelPageIndex set, and stops
    /// there.
    /// </summary>
    void Update()
    {
        if (isMoving)
        {
            Vector3 pos = panChapter.transform.localPosition;
            float step = speedMove * Time.deltaTime;
            if (Mathf.Abs(posMoveTarget - pos.x) <= step)
            {
                pos.x = posMoveTarget;
                isMoving = false;
                UpdatePageInfo();
            }
            else
            {
                pos.x += (posMoveTarget > pos.x) ? step : -step;
            }
            panChapter.transform.localPosition = pos;
        }
    }

    /// <summary>
    /// Builds the chapter pages and puts the current page in sight. The level guide starts here
    /// when it is still to be shown.
    /// </summary>
    public void SetNeededController(AbstractController controller, CommonController commonController)
    {
        this.commonController = commonController;
        titleBar.SetNeededController(controller, commonController);

        int count = LevelInfoModel.GetLevelPageCount();
        for (int i = 0; i < count; i++)
        {
            itemChapterList.Add(ItemChapterWidget.Create(this, controller, panChapter, i, PAGE_WIDTH));
        }
        panChapter.transform.localPosition = new Vector3(-PAGE_WIDTH * GameSettings.IndexLevelPage, 0f, 0f);
        UpdatePageInfo();

        if (1 == entry && null != commonController)
        {
            commonController.EnableView();
        }
        entry = 0;

        if (GuideConstant.NeedShowGuideSimpleLevel())
        {
            if (null != commonController)
            {
                commonController.DisableView();
            }
            SimpleLevelGuide.Create(null, 0, this);
        }
    }

    /// <summary>
    /// GameSettings.IndexLevelPage already holds the new page, which is shown beside the current
    /// one while they slide. direction is 1 for the previous page and -1 for the next one.
    /// distance is the swipe's length in pixels, or null for a button: a swipe starts the pages
    /// that far along, as if they had followed the finger.
    /// </summary>
    public void StartUpdateLevelPageIndex(int direction, int? distance)
    {
        posMoveTarget = -PAGE_WIDTH * GameSettings.IndexLevelPage;
        Vector3 pos = panChapter.transform.localPosition;
        if (null != distance)
        {
            pos.x += direction * Mathf.Min((float)distance, PAGE_WIDTH);
            panChapter.transform.localPosition = pos;
        }
        speedMove = PAGE_WIDTH / PAGE_MOVE_TIME;
        isMoving = true;
        itemChapterList[GameSettings.IndexLevelPage].Show();
    }

    /// <summary>
    /// Only the page in sight is shown. The page number is shown too, and the buttons that would
    /// leave the first or last page are hidden.
    /// </summary>
    private void UpdatePageInfo()
    {
        for (int i = 0; i < itemChapterList.Count; i++)
        {
            itemChapterList[i].gameObject.SetActive(i == GameSettings.IndexLevelPage);
        }

        int count = LevelInfoModel.GetLevelPageCount();
        labelPage.text = (GameSettings.IndexLevelPage + 1) + "/" + count;
        if (GameSettings.IndexLevelPage > 0)
        {
            btnPrev.Show();
        }
        else
        {
            btnPrev.Hide();
        }
        if (GameSettings.IndexLevelPage < count - 1)
        {
            btnNext.Show();
        }
        else
        {
            btnNext.Hide();
        }
    }

    /// <summary>
    /// The chosen level becomes the appointed one that the garage and the race use.
    /// </summary>
    public void ShowLevelDetail(LevelInfo info)
    {
        LevelInfoModel.AppointedLevel = info;
        panMain.SetActive(false);
        LevelDetailController.Create(info, delShowCarSelect);
    }

    public void ShowPanMain()
    {
        panMain.SetActive(true);
        titleBar.GetComponent<SwitchWidget>().In();
    }

    public void MoveOut()
    {
        titleBar.GetComponent<SwitchWidget>().Out();
        panMain.GetComponent<SwitchWidget>().Out();
    }

    public ItemChapterWidget GetItemChapterWidget(int pageIndex)
    {
        return itemChapterList[pageIndex];
    }

    public LabelButtonWidget GetItemLevelWidget(int pageIndex, int index)
    {
        return itemChapterList[pageIndex].GetItemLevelWidget(index);
    }

    /// <summary>
    /// False while a popup covers the pages; they do not move either while a page change is
    /// sliding, a level's detail is open or the new chapter alert is up.
    /// </summary>
    public bool IsMoveable
    {
        get { return isMoveable && !isMoving && !isChapterNewShow && panMain.activeSelf; }
        set { isMoveable = value; }
    }

    public bool IsChapterNewShow
    {
        get { return isChapterNewShow; }
        set { isChapterNewShow = value; }
    }

    public CommonController CommonController
    {
        get { return commonController; }
        set { commonController = value; }
    }
}
