/*
 * Runs the screen shown after a lost race, which offers three purchases and reacts to their
 * outcomes. Awake hands the view its click delegates. Create instantiates the prefab, pushes the
 * controller onto the ResultController found on the UIRoot object, and passes that controller to
 * Init so that purchase dialogs attach to it. Each buy goes through BuyInfoModel.Buy, and its
 * success callback logs an event, applies or records the reward, and for the first two offers
 * switches the view's button to its bought state. A car bought here is selected only when the
 * screen closes through Back.
 */
using System;
using UnityEngine;

public class AfterLoseController : AbstractController
{
	private AfterLoseView afterLoseView;
	private AbstractController parentController;
	/// <summary>
	/// Holds the id of the car bought from the second offer while this screen is open; null means
	/// none was bought, so Back leaves the current car choice alone.
	/// </summary>
	private int? carIdBuyed;

	void Awake()
	{
		// Unity runs Awake while the prefab is instantiated, so these delegates exist before
		// Create calls Init, which hands them to the item buttons.
		afterLoseView = GetComponent<AfterLoseView>();
		afterLoseView.delClose = Back;
		afterLoseView.delBuyItem01 = BuyItem01;
		afterLoseView.delBuyedItem01 = BuyedItem01;
		afterLoseView.delBuyItem02 = BuyItem02;
		afterLoseView.delBuyedItem02 = BuyedItem02;
		afterLoseView.delBuyItem03 = BuyItem03;
	}

	void Start () {
	
	}
	
	private void BuyItem01(GameObject button)
	{
		CarInfo carInfo = CarInfoModel.GetSelected();
		BuyInfo buyInfo = carInfo.RemainUpgradeBuyInfo;
		// No item name and no extra args are passed, which makes this a direct purchase, so
		// BuyInfoModel resets its retry state and takes a new original snapshot.
		BuyInfoModel.Buy(buyInfo, null, parentController, BuyItem01Success, null);
	}
	
	private void BuyItem01Success(string msg)
	{
		UMengConstant.OnEvent("Exchange", string.Format("Fail_Style1_{0}", Utils.FormatDoubleDigit(LevelInfoModel.GetSelected().Id)));
		
		CarInfo carInfo = CarInfoModel.GetSelected();
		// Each stat is raised to its level count minus one, the top level index; for example, a
		// MaxspeedLevelCount of 5 sets level 4.
		GameSettings.UpgradeLevelMaxspeed(carInfo, carInfo.MaxspeedLevelCount - 1);
		GameSettings.UpgradeLevelAccele(carInfo, carInfo.AcceleLevelCount - 1);
		GameSettings.UpgradeLevelControl(carInfo, carInfo.ControlLevelCount - 1);
		GameSettings.UpgradeLevelCrash(carInfo, carInfo.CrashLevelCount - 1);
		ToastWidget.Toast(gameObject, i18n.GetString(544));
		
		// After this the first button calls BuyedItem01, so a second tap only shows an alert.
		afterLoseView.BuyedItem01();
	}
	
	private void BuyedItem01(GameObject button)
	{
		ComponentConstant.CreateAlert(null, parentController, i18n.GetString(545), null, null);
	}
	
	private void BuyItem02(GameObject button)
	{
		CarInfo carInfo = CarInfoModel.GetCarInfo(11);
		BuyInfoModel.Buy(carInfo.BuyId, i18n.GetString(carInfo.NameId), parentController, BuyItem02Success, null);
	}
	
	private void BuyItem02Success(string msg)
	{
		UMengConstant.OnEvent("Exchange", string.Format("Fail_Style2_{0}", Utils.FormatDoubleDigit(LevelInfoModel.GetSelected().Id)));
		ToastWidget.Toast(gameObject, msg);
		// The car is recorded rather than selected now; Back selects car 11 when the screen
		// closes.
		carIdBuyed = 11;
		
		afterLoseView.BuyedItem02();
	}
	
	private void BuyedItem02(GameObject button)
	{
		ComponentConstant.CreateAlert(null, parentController, i18n.GetString(546), null, null);
	}
	
	private void BuyItem03(GameObject button)
	{
		ShopInfo shopInfo = ShopInfoModel.GetShopInfo(15);
		BuyInfoModel.Buy(shopInfo.BuyInfo, i18n.GetString(shopInfo.NameId), parentController, BuyItem03Success, null);
	}
	
	private void BuyItem03Success(string msg)
	{
		UMengConstant.OnEvent("Exchange", string.Format("Fail_Style3_{0}", Utils.FormatDoubleDigit(LevelInfoModel.GetSelected().Id)));
		// msg is the reward text built by BuyInfoModel.GetItem. Unlike the other two offers, the
		// button is not switched to a bought state, so the pack can be bought again.
		ToastWidget.Toast(gameObject, msg);
	}
	
	private void Init(AbstractController parentController, ItemPlayerResultWidget itemHero)
	{
		this.parentController = parentController;
		// Init runs from Create after the controller is pushed, and the view's Init builds the
		// buttons with the delegates set in Awake.
		ItemAssistantWidget.Create(this.gameObject, 0, ItemAssistantWidget.POS_LEFT_BOTTOM);
		afterLoseView.Init(itemHero);
	}
	
	public override void Back(GameObject button)
	{
		if (null != carIdBuyed)
		{
			CarInfoModel.ChooseTheCar((int)carIdBuyed);
		}
		Remove();
	}
	
	public static AbstractController Create(GameObject parent, ItemPlayerResultWidget itemHero)
	{
		// The new view is parented under the given object and copies that object's local position,
		// scale and rotation instead of keeping its own.
		GameObject view = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/View/ViewResultAfterLose"));
		GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
		
		view.transform.parent = parent.transform;
		
		view.transform.localPosition = parent.transform.localPosition;
		view.transform.localScale = parent.transform.localScale;
		view.transform.localEulerAngles = parent.transform.localEulerAngles;
		
		AbstractController controller = view.GetComponent<AfterLoseController>();
		// The same ResultController serves as the stack this view is pushed onto and as the parent
		// controller for every dialog this screen opens.
		uiRoot.GetComponent<ResultController>().PushView(controller);
		view.GetComponent<AfterLoseController>().Init(uiRoot.GetComponent<ResultController>(), itemHero);
		
		return controller;
	}
}
