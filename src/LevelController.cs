/*
 * Runs the level-selection screen. Awake wires the view's previous, next and car buttons to this
 * controller, and Create instantiates the prefab and calls Init before Start runs. Every frame,
 * Update turns a horizontal swipe below the top sixth of the screen into a page change, but only
 * while the view is movable. It also shows a one-time alert when GameSettings.ChapterNew holds a
 * chapter id. Back and car selection start a view animation and replace the scene after a short
 * Invoke delay.
 */
using UnityEngine;
using System;

public class LevelController : AbstractController
{
    private LevelView levelView;
    
    /// <summary>
    /// Stays -1 until a pending ChapterNew value is parsed, and the confirm handler acts only once
    /// this is zero or more.
    /// </summary>
    private int chapterIdNew = -1;
    private string sceneNameCurrent;

    /// <summary>
    /// A value of zero means "not recorded", so a swipe is evaluated only after both the begin and
    /// end values are nonzero.
    /// </summary>
    private float posClickXBegin;
    private float posClickXEnd;
    /// <summary>
    /// Presses at or above this height are ignored, which keeps taps on the top area from starting
    /// a swipe.
    /// </summary>
    private float posMaxY;
    /// <summary>
    /// An end position is taken only if a begin was recorded first, so a release with no matching
    /// press does nothing.
    /// </summary>
    private bool isBegin = false;

    private CommonController commonController;
    
    // Use this for initialization
    void Awake()
    {
        levelView = this.GetComponent <LevelView>();
        levelView.delSelectPrev = SelectPrev;
        levelView.delSelectNext = SelectNext;
        levelView.delShowCarSelect = ShowCarSelect;
        // Five sixths of the screen height, so on an 960-pixel-high screen swipes must start below
        // y = 800.
        posMaxY = 0.8333333f * Screen.height;
    }

    // Use this for initialization
    void Start()
    {
        PushView(this);
        levelView.SetNeededController(this, this.commonController);
        LevelInfoModel.AppointedLevel = null;
    }

    // Update is called once per frame
    public override void Update()
    {
        base.Update();

        // While the view can't move, any half-made gesture is dropped, so a press made during
        // movement can't finish a swipe later.
        if (false == levelView.IsMoveable)
        {
            isBegin = false;
        }
        else
        {
            this.CheckUpdateLevelPageIndex();
        }
        
        // Runs whether or not the view is movable, so the chapter alert can appear at any time.
        this.CheckChapterNew();
    }

    private void CheckUpdateLevelPageIndex()
    {
        // Only single-finger gestures count, and a second finger stops touch input from being
        // tracked.
        if (1 == Input.touchCount)
        {
            if (Input.GetTouch(0).position.y < posMaxY)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    posClickXBegin = Input.GetTouch(0).position.x;
                    isBegin = true;
                }
                else if (Input.GetTouch(0).phase == TouchPhase.Ended)
                {
                    if (isBegin)
                    {
                        posClickXEnd = Input.GetTouch(0).position.x;
                        isBegin = false;
                    }
                }
            }
        }

        // Mouse input uses the same begin and end fields as touch. On the release frame
        // GetMouseButton is already false, so the else branch records the end, and the end is not
        // limited by posMaxY.
        if (Input.GetMouseButton(0) && Input.mousePosition.y < posMaxY)
        {
            if (Input.GetMouseButtonDown(0))
            {
                posClickXBegin = Input.mousePosition.x;
                isBegin = true;
            }
        }
        else if (Input.GetMouseButtonUp(0))
        {
            if (isBegin)
            {
                posClickXEnd = Input.mousePosition.x;
                isBegin = false;
            }
        }

        // Worked case with ratioWidth 1: begin 500 and end 300 give spaceX 200, which is over 100
        // and moves leftward, so the next page is selected unless this is the last page. Both
        // fields reset even when the swipe was too short.
        if (0 != posClickXBegin && 0 != posClickXEnd)
        {
            float spaceX = Mathf.Abs(posClickXEnd - posClickXBegin);

            // The 100-pixel threshold scales with Constant.ratioWidth, so the needed distance
            // grows with screen width.
            if (spaceX > 100f * Constant.ratioWidth)
            {
                if (posClickXEnd > posClickXBegin)
                {
                    if (GameSettings.IndexLevelPage > 0)
                    {
                        this.SelectPrevPage((int)spaceX);
                    }
                }
                else if (posClickXEnd < posClickXBegin)
                {
                    if (GameSettings.IndexLevelPage < (LevelInfoModel.GetLevelPageCount() - 1))
                    {
                        this.SelectNextPage((int)spaceX);
                    }
                }
            }

            posClickXBegin = 0;
            posClickXEnd = 0;
        }
    }

    private void CheckChapterNew()
    {
        // The setting is cleared after the alert is created, so the alert shows once for each
        // value written.
        if (!string.IsNullOrEmpty(GameSettings.ChapterNew))
        {
            levelView.IsChapterNewShow = true;

            // int.Parse throws if the stored value is not numeric.
            this.chapterIdNew = int.Parse(GameSettings.ChapterNew);
            // Formats localized text 550 with the localized string whose id is the parsed chapter
            // value.
            ComponentConstant.CreateAlert(this.commonController, this, String.Format(i18n.GetString(550), i18n.GetString(this.chapterIdNew)), this.CheckChapterNewConfirm, this.CheckChapterNewCancel);

            GameSettings.ChapterNew = null;
        }
    }
    
    private void CheckChapterNewConfirm(GameObject button)
    {
        if (this.chapterIdNew >= 0)
        {
            this.CheckLevelNew();
            levelView.IsChapterNewShow = false;
        }
    }
    
    private void CheckChapterNewCancel(GameObject button)
    {
        levelView.IsChapterNewShow = false;
    }

    private void CheckLevelNew()
    {
        // Highlights a level on the widget for the page that is current at confirm time, which may
        // not be the new chapter's page.
        ItemChapterWidget itemChapterWidget = levelView.GetItemChapterWidget(GameSettings.IndexLevelPage);
        itemChapterWidget.HighlightLevel();
    }

    /* ========== ========== ========== ========== QUICK ACCESS ========== ========== ========== ========== */
    public void Init(CommonController controller)
    {
        // Create calls this right after Instantiate, so Awake has already set levelView, and
        // commonController is set before Start passes it to the view.
        this.commonController = controller;
        levelView.CommonController = controller;

        // Uses Unity's object-to-bool check, so a destroyed or missing controller skips hiding the
        // car view.
        if (this.commonController)
        {
            this.commonController.HideCarView();
        }
    }

    public override void Back(GameObject button)
    {
        levelView.MoveOut();
        // The delay lets MoveOut start before the scene is replaced, and the method name is passed
        // as a string, so renaming BackInvoke silently breaks Back.
        Invoke("BackInvoke", 0.1f);
    }
    
    protected void BackInvoke()
    {
        SceneConstant.ReplaceLastScene(this);
    }

    public static void Create(CommonController commonController)
    {
        GameObject view = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewLevel"));
        view.GetComponent<LevelController>().Init(commonController);
    }

    private void ShowCarSelect(GameObject button)
    {
        UMengConstant.CheckFirstClickCar();

        AudioUtil.PlaySoundEffect(levelView.soundContinue);
        Invoke("ShowCarSelectInvoke", 0.01f);
    }

    protected void ShowCarSelectInvoke()
    {
        // Replaces the Level scene with the Car scene, using the SceneEnum values as ints.
        SceneConstant.ReplaceScene(this, (int)SceneEnum.Level, (int)SceneEnum.Car);
    }

    private void SelectPrev(GameObject button)
    {
        SelectPrevPage();
    }
    
    private void SelectNext(GameObject button)
    {
        SelectNextPage();
    }

    private void SelectPrevPage(int? distance = null)
    {
        // The settings index changes before the view animates. Direction is +1 for previous and -1
        // for next, and distance is the swipe length in pixels or null for button presses.
        GameSettings.SubIndexLevelPage();
        levelView.StartUpdateLevelPageIndex(1, distance);
    }

    private void SelectNextPage(int? distance = null)
    {
        GameSettings.AddIndexLevelPage();
        levelView.StartUpdateLevelPageIndex(-1, distance);
    }
}
