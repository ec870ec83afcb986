/*
 * Runs one gift popup from creation to removal. Create instantiates the prefab, and Init stores
 * the caller's delegates and pushes it on the parent controller. GetGift buys through
 * BuyInfoModel, and on success BuySuccess picks the car, logs an event, shows a toast and calls
 * Confirm after the toast's delay. Back may first ask through a dialog. Confirm runs the caller's
 * confirm delegate, restores the views Awake turned off, and removes the popup 0.2 s later. Cancel
 * keeps the popup open.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GiftController : AbstractController
{
    #region LifeCycle

    private GiftView giftView;

    /// <summary>
    /// May be null. Every use is guarded, and when it is non-null its car view is kept disabled
    /// while the popup is open.
    /// </summary>
    private CommonController commonController;
    private AbstractController parentController;
    private GameObject parentPanel4Toast;

    private GiftInfo giftInfo;
    private GiftInfo giftInfo2Replace;
    private UIEventListener.VoidDelegate delConfirm;
    private UIEventListener.VoidDelegate delCancel;

    /// <summary>
    /// Cleared only by DisableClick, after which GetGift does nothing.
    /// </summary>
    private bool clickAble = true;

    /// <summary>
    /// Set by BuySuccess: the gift was got, not only closed (both end in Confirm).
    /// </summary>
    public bool IsGot { get; private set; }

    public GiftController()
    { }

    /// <summary>
    /// Wires the view's buttons to this controller and turns off the store, level and car views.
    /// Only Confirm turns them back on.
    /// </summary>
    private void Awake()
    {
        giftView = GetComponent<GiftView>();
        giftView.delGet = GetGift;
        giftView.delGetSpecial = GetGiftSpecial;
        giftView.delService = Service;
        giftView.delCancel = Back;

        DisableStoreView();
        DisableLevelView();
        DisableCarView();
    }

	private void Start()
	{

	}

    /// <summary>
    /// Replaces the current gift with the passed object, which must be a GiftInfo or the cast
    /// throws, then runs the normal purchase path with no button.
    /// </summary>
    public void GetGiftSpecial(object obj)
    {
        this.giftInfo = (GiftInfo)obj;
        GetGift(null);
    }
	
	/// <summary>
	/// A gift of type firstpay bought while GameSettings.IsCharged is -1 is sold as shop item 0
	/// with its localized name instead of the gift's own BuyInfo. Both paths report success to
	/// BuySuccess.
	/// </summary>
	public void GetGift(GameObject button)
	{
        if (clickAble)
        {
            if (giftInfo.Type.Equals(GiftInfo.TypeEnum.firstpay.ToString()) && GameSettings.IsCharged == -1)
            {
                ShopInfo shopInfo = ShopInfoModel.GetShopInfo(0);
                BuyInfoModel.Buy(shopInfo.BuyInfo, i18n.GetString(shopInfo.NameId), parentController, new Constant.VoidStringDelegate(this.BuySuccess), null);
            }
            else
            {
                BuyInfoModel.Buy(giftInfo.BuyInfo, giftInfo.Name, parentController, new Constant.VoidStringDelegate(this.BuySuccess), null);
            }
        }
	}

    /// <summary>
    /// The gift's car is chosen first. If the guide is not finished, that choice is overridden by
    /// the highest unlocked car.
    /// </summary>
    private void BuySuccess(string msg)
    {
        IsGot = true;
        CarInfoModel.ChooseTheCar(giftInfo.CarId);
        if (!GuideConstant.GuideFinished)
        {
            CarInfoModel.ChooseTheMaxUnlockCar();
        }

        // A testcar gift logs "Try_" with the alias of the first car whose item id equals the car
        // item's Count. Other gifts with a BuyInfo log the gift id and selected level id. Gifts
        // without one log "FirstPay_Gift_".
        if (null != giftInfo.BuyInfo)
        {
            if (giftInfo.Type.Equals(GiftInfo.TypeEnum.testcar.ToString()))
            {
                GiftItemInfo carItem = giftInfo.GetItemByType(GiftInfo.TypeEnum.testcar.ToString(), GameData.ItemTypeEnum.car.ToString());
                if (null != carItem)
                {
                    List<CarInfo> carInfoList = CarInfoModel.GetCarInfoListByItemId(carItem.Count);
                    if (carInfoList.Count > 0)
                    {
                        UMengConstant.OnEvent("Exchange", string.Format("Try_{0}", carInfoList[0].Alias));
                    }
                }
            }
            else
            {
                UMengConstant.OnEvent("Exchange", string.Format("Gift_{0}_{1}", Utils.FormatDoubleDigit(giftInfo.Id), Utils.FormatDoubleDigit(LevelInfoModel.GetSelected().Id)));
            }
        }
        else
        {
            UMengConstant.OnEvent("Exchange", string.Format("FirstPay_Gift_{0}", Utils.FormatDoubleDigit(giftInfo.Id)));
        }
        
        giftView.DisableBtnGet();
        // With no BuyInfo the toast text comes from the gift's item list instead of the buyer's
        // message. Confirm is delayed by the toast's returned duration so the toast is seen first.
        if (null == giftInfo.BuyInfo)
        {
            msg = BuyInfoModel.GetItem(GameData.ItemTypeEnum.gift.ToString(), giftInfo.Id);
        }
        float delay = ToastWidget.Toast(parentPanel4Toast, msg);
        Invoke("AfterGetGift", delay);
    }

    protected void AfterGetGift()
    {
        Confirm(null);
    }

    private void Service(GameObject button)
    {
        ServiceController.Create(commonController, parentController, 200);
    }

    /// <summary>
    /// Raising every child UIWidget depth by minDepth lifts the whole popup by that amount. For
    /// example, minDepth 200 turns depths 1 and 5 into 201 and 205. Zero or a negative value leaves
    /// depths unchanged.
    /// </summary>
    private void Init(CommonController commonController, AbstractController parentController, GiftInfo giftInfo, GiftInfo giftInfo2Replace, int minDepth, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel, Vector3? posInit = null, GameObject parentPanel4Toast = null)
    {
        this.commonController = commonController;
        this.parentController = parentController;
        this.parentPanel4Toast = parentPanel4Toast;
        this.giftInfo = giftInfo;
        this.giftInfo2Replace = giftInfo2Replace;
        this.delConfirm = delConfirm;
        this.delCancel = delCancel;

        giftView.ItemAssistant = ItemAssistantWidget.Create(gameObject, 50, ItemAssistantWidget.POS_LEFT_BOTTOM).gameObject;

        if (null != commonController)
        {
            commonController.DisableView();
        }

        giftView.Init(giftInfo, giftInfo2Replace, posInit);

        if (minDepth > 0)
        {
            UIWidget[] arrUIWidget = GetComponentsInChildren<UIWidget>();
            for (int i = 0; i < arrUIWidget.Length; ++i)
            {
                arrUIWidget[i].depth += minDepth;
            }
        }

        Retain();
    }

    public void DisableClick()
    {
        giftView.DisableBtnGet();
        clickAble = false;
    }
	
	/// <summary>
	/// When NeedConfirmBeforeClose is true, a testcar gift's dialog gets Confirm then Cancel, and
	/// shows the countdown in its text. Other gifts get Cancel then Confirm with custom texts.
	/// Otherwise the popup closes at once.
	/// </summary>
	public override void Back(GameObject button)
	{
        if (GiftInfoModel.NeedConfirmBeforeClose(giftInfo.Id))
        {
            if (giftInfo.Type.Equals(GiftInfo.TypeEnum.testcar.ToString()))
            {
                giftView.Dialog4TestCar = ComponentConstant.CreateDialog(commonController, parentController, string.Format(i18n.GetString(531), giftView.GiftCountDownTime), Confirm, Cancel);
            }
            else
            {
                ComponentConstant.CreateDialog(commonController, parentController, i18n.GetString(530), Cancel, Confirm).ReverseDelClose(false).InitText(null, 523, 524);
            }
        }
        else
        {
            Confirm(button);
        }
        
	}

    /// <summary>
    /// The caller's delConfirm runs before any view is restored. The 0.2 s delay gives MoveOut time
    /// to play before Remove.
    /// </summary>
    private void Confirm(GameObject button)
    {
        if (null != delConfirm)
        {
            delConfirm(button);
        }

        if (null != commonController)
        {
            commonController.EnableView();
        }

        EnableStoreView();
        EnableLevelView();
        EnableCarView();

        giftView.Dialog4TestCar = null;
        giftView.MoveOut();
        Invoke("ConfirmInvoke", 0.2f);
    }

    protected void ConfirmInvoke()
    {
        Remove();
    }

    /// <summary>
    /// Runs the caller's cancel delegate and keeps the popup open with the common car view still
    /// disabled, only dropping the test-car dialog reference.
    /// </summary>
    private void Cancel(GameObject button)
    {
        if (null != delCancel)
        {
            delCancel(button);
        }

        if (null != commonController)
        {
            commonController.DisableView();
        }

        giftView.Dialog4TestCar = null;
    }

    #endregion

    #region Factory Method

    /// <summary>
    /// Same as the other overload with no offset, so the view uses its default position.
    /// </summary>
    public static GiftController Create(CommonController commonController, AbstractController parentController, GameObject parentPanel, GiftInfo giftInfo, GiftInfo giftInfo2Replace, int minDepth, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel, GameObject parentPanel4Toast = null)
    {
        return Create(commonController, parentController, parentPanel, giftInfo, giftInfo2Replace, minDepth, delConfirm, delCancel, null, parentPanel4Toast);
    }

    /// <summary>
    /// Returns null without creating anything when giftInfo is null. With no parentPanel, the
    /// object tagged PanelRoot is used. parentController is required, because the popup is pushed
    /// onto it.
    /// </summary>
    public static GiftController Create(CommonController commonController, AbstractController parentController, GameObject parentPanel, GiftInfo giftInfo, GiftInfo giftInfo2Replace, int minDepth, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel, Vector3? offset, GameObject parentPanel4Toast = null)
    {
        if (null != giftInfo)
        {
            GameObject giftObj = (GameObject)MonoBehaviour.Instantiate(Resources.Load("Prefab/View/ViewGift"));

            if (null == parentPanel)
            {
                parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
            }
            giftObj.transform.parent = parentPanel.transform;
            giftObj.transform.localPosition = parentPanel.transform.localPosition;
            giftObj.transform.localScale = parentPanel.transform.localScale;
            giftObj.transform.localEulerAngles = parentPanel.transform.localEulerAngles;

            GiftController giftController = giftObj.GetComponent<GiftController>();
            giftController.Init(commonController, parentController, giftInfo, giftInfo2Replace, minDepth, delConfirm, delCancel, offset, parentPanel4Toast);
            parentController.PushView(giftController);
            return giftController;
        }

        return null;
    }

    #endregion
}
