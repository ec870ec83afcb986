/*
 * Holds the store screen's widgets and the layout logic that StoreController calls into. Awake
 * labels the tabs and lays out the gift buttons. Start binds the service and gift buttons to
 * delegates that StoreController assigns in its own Awake. Tab selection, tab handlers and page
 * scrolling all use the tabArray and panStorePage entries at the same index, and CheckGift re-runs
 * the gift layout and shows the scroll view when a gift screen returns.
 */
using UnityEngine;

public class StoreView : AbstractView
{
    public TitleBarInfoWidget titleBar;

    public ImageButtonWidget btnService;

    public ItemStoreTabWidget[] tabArray;

    public GameObject panGoods;

    public GameObject viewScroll;

    public GameObject[] panStorePage;

    public UICenterOnChild storeGrid;

    public ImageButtonWidget btnGiftSpecial;

    public ImageButtonWidget btnGiftRich;

    public UIEventListener.VoidDelegate delService;
    public UIEventListener.VoidDelegate delGiftSpecial;
    public UIEventListener.VoidDelegate delGiftRich;

    private void Awake()
    {
        // tabArray may not be longer than StoreController.TAB_TITLE_ARRAY.
        for (int i = 0; i < tabArray.Length; i++)
        {
            tabArray[i].SetLabel(StoreController.TAB_TITLE_ARRAY[i]);
        }

        InitBtnGift();
    }

    private void Start()
    {
        UMengConstant.CheckFirstStoreView();

        this.btnService.SetDelegate(this.delService);

        this.btnGiftSpecial.SetDelegate(this.delGiftSpecial);
        this.btnGiftRich.SetDelegate(this.delGiftRich);
    }

    /// <summary>
    /// The rich-pack button shows until its gift is collected, and count notes whether it is
    /// visible. The special button is handled only under pay way 11, and whichever of the two is
    /// left alone on screen is moved to x 0. Under any other pay way the rich-pack button is moved
    /// there.
    /// </summary>
    private void InitBtnGift()
    {
        int count = 0;

        if (GiftInfoModel.GetRichPackGiftInfo().IsGot)
        {
            this.btnGiftRich.Hide();
        }
        else
        {
            this.btnGiftRich.Show();

            count++;
        }

        if (Payment.CurrentPayWay == 11)
        {
            if (GiftInfoModel.GetSpecialGiftInfo().IsGot)
            {
                this.btnGiftSpecial.Hide();
                this.btnGiftRich.transform.localPosition = new Vector3(0, this.btnGiftRich.transform.localPosition.y, this.btnGiftRich.transform.localPosition.z);
            }
            else
            {
                this.btnGiftSpecial.Show();
                if (count == 0)
                {
                    this.btnGiftSpecial.transform.localPosition = new Vector3(0, this.btnGiftSpecial.transform.localPosition.y, this.btnGiftSpecial.transform.localPosition.z);
                }
            }
        }
        else
        {
            this.btnGiftRich.transform.localPosition = new Vector3(0, this.btnGiftRich.transform.localPosition.y, this.btnGiftRich.transform.localPosition.z);
        }
    }

    public void SetSelected(int index)
    {
        tabArray[index].Selected();
    }

    public void SetDelegate(int index, UIEventListener.VoidDelegate del)
    {
        tabArray[index].SetDelChange(del);
    }

    public void SetNeededController(AbstractController controller, CommonController commonController)
    {
        this.titleBar.SetNeededController(controller, commonController);
        
        GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
        // When the root carries a ResultView, both panels get depth 1.
        if (null != uiRoot && null != uiRoot.GetComponent<ResultView>())
        {
            base.GetComponent<UIPanel>().depth = 1;
            this.viewScroll.GetComponent<UIPanel>().depth = 1;
        }
    }

    public void SwitchStorePage(int index)
    {
        // Pointing the centering component at the page and recentering scrolls the grid to that
        // page.
        storeGrid.closestObj = panStorePage[index].transform;
        storeGrid.Recenter();
    }

    /// <summary>
    /// Used as both callbacks of the gift screen opened by StoreController.
    /// </summary>
    public void CheckGift(GameObject button)
    {
        InitBtnGift();

        this.viewScroll.SetActive(true);
    }
}
