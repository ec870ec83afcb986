/*
 * Runs the store screen. Create instantiates the store prefab beside the panel root, Init fills
 * four pages with goods widgets from the shop data and attaches a handler to each tab, and Back
 * restores the screens underneath before removing itself. Each tab handler records its page in
 * index and asks StoreView to scroll to it. Every frame, Update also reads a horizontal swipe from
 * touch or mouse and selects the neighbouring tab, relying on index being current. Gift buttons
 * hide the scroll view and open a gift screen whose callbacks go to StoreView.CheckGift.
 */
using UnityEngine;

public class StoreController : AbstractController
{
    /// <summary>
    /// Label ids for the four tabs, in StoreEnum order; the length also bounds swiping and the tab
    /// labelling in StoreView.
    /// </summary>
    public static int[] TAB_TITLE_ARRAY = { 11, 12, 13, 14 };

    private StoreView storeView;
    private CommonController commonController;
    private AbstractController parentController;

    private System.Collections.Generic.List<ItemStoreGoodsWidget> diamondList;
    private System.Collections.Generic.List<ItemStoreGoodsWidget> exchangeList;
    private System.Collections.Generic.List<ItemStoreGoodsWidget> carPackList;
    private System.Collections.Generic.List<ItemStoreGoodsWidget> itemList;

    /// <summary>
    /// When false, Update discards any swipe in progress; set through TouchEnable.
    /// </summary>
    private bool touchEnable = true;
    /// <summary>
    /// Touches below this height, and mouse presses that start below it, are read as swipes.
    /// </summary>
    private float posMaxY;
    /// <summary>
    /// Swipe start and end x. The value 0 marks a position as not recorded, and a swipe is judged
    /// only once both are non-zero.
    /// </summary>
    private float posClickXBegin;
    private float posClickXEnd;
    /// <summary>
    /// Current page as a StoreEnum value, set in Init and by each tab handler.
    /// </summary>
    private int index;

    /// <summary>
    /// Values are indexes into TAB_TITLE_ARRAY, StoreView.tabArray and StoreView.panStorePage, so
    /// the order must match them. DEFAULT shares the value 0 with DIAMOND.
    /// </summary>
    public enum StoreEnum
    {
        DIAMOND,

        EXCHANGE,

        CAR_PACK,

        ITEM,

        DEFAULT = 0
    }

    private void Awake()
    {
        this.storeView = base.GetComponent<StoreView>();

        // Unity screen y grows upward, so this keeps the top part of the screen out of swipe
        // detection; on a screen 1000 pixels high the limit is about 759.
        this.posMaxY = 0.7592593f * Screen.height;

        // Set in Awake so that StoreView.Start, which runs after every Awake, finds the delegates
        // in place when it binds the buttons.
        this.storeView.delService = Service;

        this.storeView.delGiftSpecial = GiftSpecial;
        this.storeView.delGiftRich = GiftRich;
    }

    private void Start()
    {
        // Start runs after Create has already called Init, so commonController is set here unless
        // Init received null.
        if (null != this.commonController)
        {
            this.commonController.HideCarView();
        }
    }

    public override void Update()
    {
        if (this.touchEnable)
        {
            CheckUpdateStoreIndex();
        }
        else
        {
            // Clearing both values keeps a press made while touch is disabled from pairing with a
            // later release.
            posClickXBegin = 0.0f;
            posClickXEnd = 0.0f;
        }
    }

    /// <summary>
    /// A press records the start x and clears the end; a touch in the Canceled phase or a mouse
    /// release records the end. Once both are set the swipe is judged and both are cleared, so each
    /// press yields at most one tab change.
    /// </summary>
    private void CheckUpdateStoreIndex()
    {
        /* Deal with every touch */
        if (Input.touchCount == 1)
        {
            /* fingers on the screen */
            if (Input.GetTouch(0).position.y < posMaxY)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    posClickXEnd = 0.0f;
                    posClickXBegin = Input.GetTouch(0).position.x;
                }
                else if (Input.GetTouch(0).phase == TouchPhase.Canceled)
                {
                    posClickXEnd = Input.GetTouch(0).position.x;
                }
            }
        }

        /* Deal with every mouse */
        if (Input.GetMouseButton(0) && Input.mousePosition.y < posMaxY)
        {
            if (Input.GetMouseButtonDown(0))
            {
                posClickXEnd = 0.0f;
                posClickXBegin = Input.mousePosition.x;
            }
        }
        else if (Input.GetMouseButtonUp(0))
        {
            // Reached on the release frame, when GetMouseButton already reports false; the release
            // position is not checked against posMaxY.
            posClickXEnd = Input.mousePosition.x;
        }

        /* Compare x begin and end value */
        if (posClickXBegin != 0.0f && posClickXEnd != 0.0f)
        {
            float offset = Mathf.Abs(posClickXEnd - posClickXBegin);
            // The threshold scales with Constant.ratioWidth: with a ratio of 1.5 the swipe must
            // cover more than 150 pixels.
            if (offset > 100 * Constant.ratioWidth)
            {
                // Moving right selects the previous tab and moving left the next, stopping at the
                // first and last tab.
                if (posClickXEnd > posClickXBegin)
                {
                    if (index > 0)
                    {
                        storeView.SetSelected(index - 1);
                    }
                }
                else
                {
                    if (index < TAB_TITLE_ARRAY.Length - 1)
                    {
                        storeView.SetSelected(index + 1);
                    }
                }
            }

            posClickXBegin = 0.0f;
            posClickXEnd = 0.0f;
        }
    }

    /// <summary>
    /// Attached to the diamond tab in Init. The page is recorded before scrolling, since swipe
    /// detection reads index to find the neighbour; the other three handlers differ only in page
    /// and first call.
    /// </summary>
    private void ShowDiamond(GameObject button)
    {
        UMengConstant.CheckFirstStoreTab01();

        index = (int)StoreEnum.DIAMOND;
        storeView.SwitchStorePage(index);
    }

    private void ShowExchange(GameObject button)
    {
        UMengConstant.CheckFirstStoreTab02();

        index = (int)StoreEnum.EXCHANGE;
        storeView.SwitchStorePage(index);
    }

    private void ShowCarPack(GameObject button)
    {
        UMengConstant.CheckFirstStoreTab03();
        
        index = (int)StoreEnum.CAR_PACK;
        storeView.SwitchStorePage(index);
    }

    private void ShowItem(GameObject button)
    {
        UMengConstant.CheckFirstStoreTab04();
        
        index = (int)StoreEnum.ITEM;
        storeView.SwitchStorePage(index);
    }

    private void HideAll()
    {
        if (null != diamondList)
        {
            foreach (ItemStoreGoodsWidget item in diamondList)
            {
                item.Hide();
            }
        }

        if (null != exchangeList)
        {
            foreach (ItemStoreGoodsWidget item in exchangeList)
            {
                item.Hide();
            }
        }

        if (null != carPackList)
        {
            foreach (ItemStoreGoodsWidget item in carPackList)
            {
                item.Hide();
            }
        }

        if (null != itemList)
        {
            foreach (ItemStoreGoodsWidget item in itemList)
            {
                item.Hide();
            }
        }
    }

    private void Service(GameObject button)
    {
        ServiceController.Create(this.commonController, this.parentController, 50);
    }

    private void GiftSpecial(GameObject button)
    {
        // The scroll view stays hidden while the gift screen is open; StoreView.CheckGift, passed
        // as both callbacks, shows it again and redoes the gift button layout.
        storeView.viewScroll.SetActive(false);
        GiftController.Create(this.commonController, this.parentController, base.gameObject, GiftInfoModel.GetSpecialGiftInfo(), null, 100, storeView.CheckGift, storeView.CheckGift, null);
    }

    private void GiftRich(GameObject button)
    {
        storeView.viewScroll.SetActive(false);
        GiftController.Create(this.commonController, this.parentController, base.gameObject, GiftInfoModel.GetRichPackGiftInfo(), null, 100, storeView.CheckGift, storeView.CheckGift, null);
    }

    /// <summary>
    /// Order matters. The controllers are stored and handed to the view first, and the static
    /// marked-widget list is reset before any goods widget is created. Tab handlers are attached
    /// before the starting tab is selected.
    /// </summary>
    public void Init(AbstractController controller, int index, CommonController commonController)
    {
        HideLevelView();

        this.parentController = controller;
        this.index = index;
        this.commonController = commonController;

        this.storeView.SetNeededController(controller, commonController);

        ItemStoreGoodsWidget.wigetWithMarkList = new BetterList<ItemStoreGoodsWidget>();

        // Each shop type fills the page at the matching StoreEnum position, and each widget gets
        // its position and the row length.
        ShopInfo[] shopInfoArray = ShopInfoModel.GetShopInfoArray(ShopInfo.TypeEnum.diamond.ToString());
        for (int i = 0; i < shopInfoArray.Length; i++)
        {
            ItemStoreGoodsWidget.Create4Scroll(parentController, storeView.panStorePage[(int)StoreEnum.DIAMOND], shopInfoArray[i], i, shopInfoArray.Length);
        }

        shopInfoArray = ShopInfoModel.GetShopInfoArray(ShopInfo.TypeEnum.exchange.ToString());
        for (int i = 0; i < shopInfoArray.Length; i++)
        {
            ItemStoreGoodsWidget.Create4Scroll(parentController, storeView.panStorePage[(int)StoreEnum.EXCHANGE], shopInfoArray[i], i, shopInfoArray.Length);
        }

        shopInfoArray = ShopInfoModel.GetShopInfoArray(ShopInfo.TypeEnum.carpack.ToString());
        for (int i = 0; i < shopInfoArray.Length; i++)
        {
            ItemStoreGoodsWidget.Create4Scroll(parentController, storeView.panStorePage[(int)StoreEnum.CAR_PACK], shopInfoArray[i], i, shopInfoArray.Length);
        }

        shopInfoArray = ShopInfoModel.GetShopInfoArray(ShopInfo.TypeEnum.item.ToString());
        for (int i = 0; i < shopInfoArray.Length; i++)
        {
            ItemStoreGoodsWidget.Create4Scroll(parentController, storeView.panStorePage[(int)StoreEnum.ITEM], shopInfoArray[i], i, shopInfoArray.Length);
        }

        storeView.SetDelegate((int)StoreEnum.DIAMOND, ShowDiamond);
        storeView.SetDelegate((int)StoreEnum.EXCHANGE, ShowExchange);
        storeView.SetDelegate((int)StoreEnum.CAR_PACK, ShowCarPack);
        storeView.SetDelegate((int)StoreEnum.ITEM, ShowItem);

        storeView.SetSelected(index);
    }

    /// <summary>
    /// Restores what the store covered: the level view, the gift button on a PrimaryView root, the
    /// gas display on every tagged title bar, and the common controller's view. The store itself is
    /// removed last.
    /// </summary>
    public override void Back(GameObject button)
    {
        ShowLevelView();

        /* Update gift button */
        GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
        if (null != uiRoot && null != uiRoot.GetComponent<PrimaryView>())
        {
            uiRoot.GetComponent<PrimaryView>().UpdateBtnGift(button);
        }

        /* Refresh title bars */
        GameObject[] titleBarArray = GameObject.FindGameObjectsWithTag("TitleBarInfo");
        if (null != titleBarArray && titleBarArray.Length > 0)
        {
            foreach (GameObject titleBar in titleBarArray)
            {
                // Every object tagged TitleBarInfo must carry a TitleBarInfoWidget.
                titleBar.GetComponent<TitleBarInfoWidget>().RefreshGas();
            }
        }

        if (null != this.commonController)
        {
            this.commonController.EnableView();
            if (IsNeedSwitchCarView())
            {
                this.commonController.ShowCarView();
            }
        }

        Remove();
    }

    public bool TouchEnable
    {
        set { touchEnable = value; }
    }

    /// <summary>
    /// The view becomes a sibling of the panel root and copies its local transform. Init runs
    /// before the controller is pushed onto the parent's view stack.
    /// </summary>
    public static StoreController Create(AbstractController controller, int index, CommonController commonController)
    {
        GameObject view = Instantiate(Resources.Load("Prefab/View/ViewStore")) as GameObject;
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        view.transform.parent = panelRoot.transform.parent;
        view.transform.localPosition = panelRoot.transform.localPosition;
        view.transform.localScale = panelRoot.transform.localScale;
        view.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

        view.GetComponent<StoreController>().Init(controller, index, commonController);

        controller.PushView(view.GetComponent<StoreController>());

        return view.GetComponent<StoreController>();
    }
}
