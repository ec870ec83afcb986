using UnityEngine;

/// <summary>
/// Title bar of the hub, store, level and garage screens: the hero's head and name, the coins,
/// diamonds and gas, buttons to the store and the options, and a back button. The object carries
/// the tag TitleBarInfo so that changes of the hero or the counts can reach every open bar.
/// </summary>
public class TitleBarInfoWidget : AbstractWidget
{
    public UISprite imgHead;
    public UILabel labelName;
    public UILabel labelCoin;
    public UILabel labelDiamond;
    public UILabel labelGas;
    public ImageButtonWidget btnAddCoin;
    public ImageButtonWidget btnAddDiamond;
    public ImageButtonWidget btnSetting;
    public ImageButtonWidget btnBack;

    private AbstractController controller;
    private CommonController commonController;

    /// <summary>
    /// Bound in Start, after the screen has handed over its controllers.
    /// </summary>
    public override void Start()
    {
        base.Start();

        UIEventListener.Get(imgHead.gameObject).onClick = ShowProfile;
        btnAddCoin.SetDelegate(ShowStoreCoin);
        btnAddDiamond.SetDelegate(ShowStoreDiamond);
        btnSetting.SetDelegate(ShowSetting);
        btnBack.SetDelegate(Back);

        UpdateData();
    }

    /// <summary>
    /// controller is the screen whose view stack takes the store and options opened from here;
    /// Back goes to the top of that stack, as the device Back key does.
    /// </summary>
    public void SetNeededController(AbstractController controller, CommonController commonController)
    {
        this.controller = controller;
        this.commonController = commonController;
    }

    public void UpdateData()
    {
        labelCoin.text = GameSettings.CountCoin.ToString();
        labelDiamond.text = GameSettings.CountDiamond.ToString();
        RefreshGas();
        UpdateHeroInfo(null);
    }

    public void RefreshGas()
    {
        labelGas.text = GameSettings.CountGas.ToString();
    }

    public void UpdateHeroInfo(GameObject button)
    {
        imgHead.spriteName = GameSettings.HeroHead;
        labelName.text = GameSettings.HeroName;
    }

    public void ShowBtnBack()
    {
        btnBack.Show();
    }

    public void HideBtnBack()
    {
        btnBack.Hide();
    }

    /// <summary>
    /// Refreshes every open title bar after coins, diamonds or items were given.
    /// </summary>
    public static void UpdateDataAfterGetReward()
    {
        GameObject[] objs = GameObject.FindGameObjectsWithTag("TitleBarInfo");
        foreach (GameObject obj in objs)
        {
            obj.GetComponent<TitleBarInfoWidget>().UpdateData();
        }
    }

    private void Back(GameObject button)
    {
        controller.BackTopView(button);
    }

    private void ShowStoreCoin(GameObject button)
    {
        ShowStore((int)StoreController.StoreEnum.EXCHANGE);
    }

    private void ShowStoreDiamond(GameObject button)
    {
        ShowStore((int)StoreController.StoreEnum.DIAMOND);
    }

    /// <summary>
    /// An open store turns to the page; otherwise the store opens on it.
    /// </summary>
    private void ShowStore(int index)
    {
        GameObject viewStore = GameObject.FindGameObjectWithTag("ViewStore");
        if (null != viewStore)
        {
            viewStore.GetComponent<StoreView>().SetSelected(index);
        }
        else
        {
            StoreController.Create(controller, index, commonController);
        }
    }

    private void ShowSetting(GameObject button)
    {
        OptionController.Create(controller, (int)OptionController.OptionEnum.SETTING, commonController);
    }

    private void ShowProfile(GameObject button)
    {
        OptionController.Create(controller, (int)OptionController.OptionEnum.PROFILE, commonController);
    }
}
