/*
 * Runs every purchase as a chain of callbacks that share static fields instead of passing state
 * along. Buy records the request, then pays with real money through Payment, shows a confirm
 * dialog, or goes straight to BuyConfirm, which deducts coins or diamonds. On success
 * BuyConfirmResult grants the item through GetItem. On a coin or diamond shortfall it picks a
 * suited shop pack and buys it as an inner purchase, after which BuyLackCurrencySuccess checks the
 * balance and retries the set-aside item through BuyItemEnough. A new Buy overwrites the shared
 * fields, so every callback acts on the latest request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BuyInfoModel
{
	private const bool PAYLACK_SHOW_CONFIRM = false;
	private const bool PAYLACK_SHOW_CONFIRM_AGAIN = true;
	
	/// <summary>
	/// These fields describe the request now being processed; Buy overwrites them on every call,
	/// including inner calls for currency packs.
	/// </summary>
	private static ShopInfo shopInfo;
	private static BuyInfo buyInfo;
	private static string itemName;
	private static AbstractController parentController;
	private static Constant.VoidStringDelegate delAfterSuccess;
	private static UIEventListener.VoidDelegate delAfterFail;
	
	/// <summary>
	/// Holds the purchase put aside while a currency pack is bought; BuyItemEnough and
	/// BuyLackCurrencySuccess read it to resume.
	/// </summary>
	private static BuyInfo buyInfoBak;
	private static string itemNameBak;
	private static AbstractController parentControllerBak;
	private static Constant.VoidStringDelegate delAfterSuccessBak;
	private static UIEventListener.VoidDelegate delAfterFailBak;
	
	/// <summary>
	/// Counts resumed purchases since the last direct Buy; BuyConfirmResult treats a value of one
	/// or more as being inside a top-up chain.
	/// </summary>
	private static int enoughTime = 0;
	/// <summary>
	/// Set when a bought pack still leaves too little currency, and reset when the balance suffices
	/// or a direct Buy starts.
	/// </summary>
	private static bool lackAgain = false;
	
	/// <summary>
	/// Snapshot of the request the player started, kept across inner calls so the chain can return
	/// to it and report to its callbacks.
	/// </summary>
	private static BuyInfo buyInfoOriginal;
	private static string itemNameOriginal;
	private static AbstractController parentControllerOriginal;
	private static Constant.VoidStringDelegate delAfterSuccessOriginal;
	private static UIEventListener.VoidDelegate delAfterFailOriginal;
	/// <summary>
	/// False while an inner call runs; the value is passed to Payment.Pay.
	/// </summary>
	private static bool isBuyDirectly = true;
	private static int indexStore;

	public static BuyInfo GetInfo(int buyId)
	{
		// A negative id means there is no buy info, and Buy treats a null info as a free success.
		if (buyId < 0)
		{
			return null;
		}
		return BuyInfoData.datas[buyId];
	}
	
	public static void Buy(int buyId, string itemName, AbstractController parent, 
		Constant.VoidStringDelegate delAfterSuccess, UIEventListener.VoidDelegate delAfterFail, params object[] args)
	{
		BuyInfo info = GetInfo(buyId);
		// Forwards args so that inner calls through this overload keep their marker.
		Buy(info, itemName, parent, delAfterSuccess, delAfterFail, args);
	}
	
	public static void Buy(BuyInfo info, string itemNameNew, AbstractController parent, 
		Constant.VoidStringDelegate delAfterSuccessNew, UIEventListener.VoidDelegate delAfterFailNew, params object[] args)
	{
		buyInfo = info;
		itemName = itemNameNew;
		parentController = parent;
		delAfterSuccess = delAfterSuccessNew;
		delAfterFail = delAfterFailNew;
		
		
		if (args.Length <= 0)	//购买直接调用的
		{
			isBuyDirectly = true;
			enoughTime = 0;
			lackAgain = false;
			
			// Only direct calls refresh the original snapshot, so inner calls for currency packs
			// do not replace the item the player asked for.
			buyInfoOriginal = buyInfo;
			itemNameOriginal = itemName;
			parentControllerOriginal = parentController;
			delAfterSuccessOriginal = delAfterSuccess;
			delAfterFailOriginal = delAfterFail;
		}
		else
		{
			isBuyDirectly = false;
		}
		
		if (info != null)
		{			
			// Real-money purchases log a start event tagged with the pay point mapped from the buy
			// id and with Payment.PayWayFormat.
			if (buyInfo.TypeCurrency.Equals( GameData.CurrencyTypeEnum.RMB.ToString() ))
			{
				string msg = string.Format("Goods_{0}_Start_{1}", Utils.FormatDoubleDigit(PaymentSettings.GetPayPointFromBuyID(buyInfo.Id)), Payment.PayWayFormat);
				UMengConstant.OnEvent("Pay", msg);
			}				
			
			// A negative DescId skips confirmation entirely. Otherwise, real money goes straight
			// to Pay unless Payment asks for a dialog, and every other currency gets a dialog
			// whose text is the description with itemName filled in.
			if (info.DescId >= 0)
			{
				if (buyInfo.TypeCurrency.Equals( GameData.CurrencyTypeEnum.RMB.ToString() )
				&& !Payment.NeedShowConfirmDialog())
				{
					Pay();
				}
				else
				{
					ComponentConstant.CreateDialog(SceneConstant.CommonController, parent, string.Format(i18n.GetString(info.DescId), itemName), 
						BuyInfoModel.BuyConfirm, BuyInfoModel.BuyCancel)
						.AppendBuyInfo(info);
				}
			}
			else
			{
				BuyConfirm(null);
			}
		}
		else
		{
			if (delAfterSuccess != null)
			{
				// With no buy info, success is reported with a null message, and nothing is
				// charged or granted.
				delAfterSuccess(null);
			}
		}
	}

	protected static void BuyConfirm(GameObject button)
	{
		bool payResult = false;
		int payCode = -1000;
		// The cost is truncated to int; for example, a price of 99.9 coins charges 99.
		int spend = (int)buyInfo.Currency;
		if (buyInfo.TypeCurrency.Equals( GameData.CurrencyTypeEnum.COI.ToString() ))
		{
			// SubCountCoin's result decides success. A false result yields payCode -100, which
			// BuyConfirmResult reads as a coin shortfall.
			payResult = GameSettings.SubCountCoin(spend);
			if (!payResult)
			{
				payCode = -100;
			}
			else
			{
				UMengConstant.Buy(buyInfo.Name, 1, spend);
			}
		}
		else if (buyInfo.TypeCurrency.Equals( GameData.CurrencyTypeEnum.DIA.ToString() ))
		{
			payResult = GameSettings.SubCountDiamond(spend);
			if (!payResult)
			{
				payCode = -101;

			}
			else
			{
				// Diamond spends are reported multiplied by 1000, the same coin rate that
				// ExchangeCurrency uses.
				UMengConstant.Buy(buyInfo.Name, 1, spend * 1000);
			}
		}
		else if (buyInfo.TypeCurrency.Equals( GameData.CurrencyTypeEnum.RMB.ToString() ))
		{
			// Real money returns here, and Payment later calls BuyConfirmResult with its own
			// result.
			Pay();
			return;
		}
		else
		{
		}
		
		// Reached with coin or diamond results; an unknown currency arrives with false and -1000
		// and ends at the generic alert.
		BuyInfoModel.BuyConfirmResult( payResult, payCode );
	}
	
	public static void BuyConfirmResult( bool isPaySuccess, int payCode = 0 )
	{
		if (isPaySuccess)
		{
			// GetItem both grants the item and builds the message handed to the success callback.
			string itemInfoName = BuyInfoModel.GetItem(buyInfo.TypeItem, buyInfo.Item);
			if (((enoughTime >= 1) && buyInfoOriginal!=null))
			{
				// Inside a chain, a success for something other than the original item means a
				// pack was just bought on its way. The original then becomes the set-aside
				// purchase, and BuyLackCurrencySuccess checks whether it can now be paid.
				if (buyInfoOriginal.Id != buyInfo.Id)
				{
					buyInfoBak = buyInfoOriginal;
					itemNameBak = itemNameOriginal;
					parentControllerBak = parentControllerOriginal;
					delAfterSuccessBak = delAfterSuccessOriginal;
					delAfterFailBak = delAfterFailOriginal;
					
					BuyInfoModel.BuyLackCurrencySuccess(null);
				}
				else
				{
					if (delAfterSuccess != null)
					{
						delAfterSuccess(itemInfoName);
					}
				}
			}
			else
			{				
				if (delAfterSuccess != null)
				{
					delAfterSuccess(itemInfoName);
				}
			}
		}
             else
             {
                 CommonController commonController = SceneConstant.CommonController;
                 // While an object tagged ViewGuide exists, failures are dropped with no alert and
                 // no callback.
                 if ((GameObject.FindGameObjectWithTag("ViewGuide")))
                 {
                     return;
                 }

                 if (payCode == -100)
                 {
                     UMengConstant.OnEvent("Lack", string.Format("{0}", buyInfo.Name));
                     int spend = (int) buyInfo.Currency;
                     // Example: an item costing 500 coins with 200 held gives lack 300, and the
                     // exchange pack suited to 300 is bought next.
                     int lack = spend - GameSettings.CountCoin;
                     shopInfo = ShopInfoModel.GetSuitedShopInfo(ShopInfo.TypeEnum.exchange.ToString(), lack);
                     
                     
                     // A diamond-priced pack first snapshots the current request as the original,
                     // so the chain comes back to this item. A pack priced in neither diamonds nor
                     // real money leads to no action.
                     if (shopInfo.BuyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.DIA.ToString()))
                     {
                         int spendDiamond = (int) (shopInfo.BuyInfo.Currency);
                         if (spendDiamond > GameSettings.CountDiamond)
                         {
                             spendDiamond = ShopInfoModel.GetSuitedShopInfo(ShopInfo.TypeEnum.diamond.ToString(),
                                 spendDiamond).BuyInfo.ItemCount;
                         }
                         
                         buyInfoOriginal = buyInfo;
                         itemNameOriginal = itemName;
                         parentControllerOriginal = parentController;
                         delAfterSuccessOriginal = delAfterSuccess;
                         delAfterFailOriginal = delAfterFail;
                         
                         BuyInfoModel.BuyLackCurrencyConfirm(null);                        
                     }
                     else if (shopInfo.BuyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.RMB.ToString()))
                     {
                         if (lackAgain)
                         {
                             BuyInfoModel.BuyLackCurrencyConfirm(null);
                         }
                         else
                         {
                             BuyInfoModel.BuyLackCurrencyConfirm(null);
                         }
                     }
                 }
                 else if (payCode == -101)
                 {
                     UMengConstant.OnEvent("Lack", string.Format("{0}", buyInfo.Name));
                     int spend = (int) buyInfo.Currency;
                     // Same shortfall logic in diamonds, but without an original snapshot, so a
                     // chain started by a coin shortfall keeps its first item.
                     int lack = spend - GameSettings.CountDiamond;
                     shopInfo = ShopInfoModel.GetSuitedShopInfo(ShopInfo.TypeEnum.diamond.ToString(), lack);

                     if (lackAgain)
                     {
                         BuyInfoModel.BuyLackCurrencyConfirm(null);
                     }
                     else
                     {
                         BuyInfoModel.BuyLackCurrencyConfirm(null);
                     }
                 }
                 else if (payCode == 10)
                 {
                     // payCode 10 ends with the fail callback and no alert.
                     BuyInfoModel.BuyCancel(null);
                 }
                 else
                 {
                     // Any other code, including -1000, shows an alert whose two buttons both run
                     // BuyCancel.
                     ComponentConstant.CreateAlert(commonController, parentController, i18n.GetString(558),
                         BuyInfoModel.BuyCancel, BuyInfoModel.BuyCancel);
                 }
             }
         }

	protected static void BuyCancel(GameObject button)
	{
		// Uses the fail callback of the current request, which during a chain belongs to the inner
		// pack purchase.
		if (delAfterFail != null)
		{
			delAfterFail(null);
		}
	}
	
	private static void Pay()
	{
		if ( Payment.NeedShowPayLoading() )
		{
			// Existing loading dialogs are destroyed first so that a new one does not stack on an
			// old one.
			GameObject[] objs = GameObject.FindGameObjectsWithTag("DialogLoading");
			foreach (GameObject obj in objs)
			{
				MonoBehaviour.DestroyImmediate(obj);
			}			
			ComponentConstant.CreateDialogLoading(SceneConstant.CommonController, null, parentController, i18n.GetString(556), false);
		}
		
		// The ObjPay object is created only when none tagged ObjPay is found.
		if (!(GameObject.FindGameObjectWithTag("ObjPay")))
		{
			GameObject obj = (GameObject) MonoBehaviour.Instantiate(Resources.Load("Prefab/Component/ObjPay"));
			obj.name = "ObjPay";
		}
		// Payment gets both the original request and the current id, and reports back to
		// BuyConfirmResult.
		Payment.Pay(isBuyDirectly, buyInfoOriginal, buyInfo.Id, new Payment.PayResultDelegate(BuyInfoModel.BuyConfirmResult));
	}
	
	protected static void OpenStore(GameObject button)
	{
		GameObject viewStore = GameObject.FindGameObjectWithTag("ViewStore");
		if (null == viewStore)
		{
			CommonController commonController = SceneConstant.CommonController;
			StoreController.Create(parentController, indexStore, commonController);
		}
		else
		{
			viewStore.GetComponent<StoreView>().SetSelected(indexStore);
		}
	}
	
	protected static void BuyLackCurrencyConfirm(GameObject button)
	{
		UMengConstant.OnEvent("Lack", string.Format("{0}_OK", buyInfo.Name));
		// The short purchase is set aside before Buy overwrites the current fields with the pack.
		buyInfoBak = buyInfo;
		itemNameBak = itemName;
		parentControllerBak = parentController;
		delAfterSuccessBak = delAfterSuccess;
		delAfterFailBak = delAfterFail;
		
		// The extra "InnerBuy" argument marks this as an inner call, so the original snapshot and
		// the retry counters survive.
		Buy(shopInfo.BuyInfo, i18n.GetString(shopInfo.NameId), parentController, 
			BuyInfoModel.BuyLackCurrencySuccess, delAfterFail, "InnerBuy");
	}
	
	protected static void BuyLackCurrencySuccess(string msg)
	{
		int spend = (int) buyInfoBak.Currency;
		bool suited = false;
		string typeMoney = string.Empty;
		int lack = 0;
		ShopInfo shopInfoEnoughLack = null;
		// Only coin and diamond costs are checked; any other currency leaves suited false and lack
		// at 0.
		if (buyInfoBak.TypeCurrency.Equals( GameData.CurrencyTypeEnum.COI.ToString() ))
		{
			suited = (GameSettings.CountCoin >= spend);
			typeMoney = i18n.GetString(5);
			lack = spend - GameSettings.CountCoin;
			shopInfoEnoughLack = ShopInfoModel.GetSuitedShopInfo(ShopInfo.TypeEnum.exchange.ToString(), lack);
		}
		else if (buyInfoBak.TypeCurrency.Equals( GameData.CurrencyTypeEnum.DIA.ToString() ))
		{
			suited = (GameSettings.CountDiamond >= spend);
			typeMoney = i18n.GetString(6);
			lack = spend - GameSettings.CountDiamond;
			shopInfoEnoughLack = ShopInfoModel.GetSuitedShopInfo(ShopInfo.TypeEnum.diamond.ToString(), lack);
		}
		
		if (suited)
		{
			lackAgain = false;
			// When Payment allows automatic payment after charging, the set-aside item is bought
			// at once; otherwise the player confirms it in a dialog.
			if (Payment.AutoPayAfterCharge())
			{
				BuyInfoModel.BuyItemEnough(null);
			}
			else
			{
				ComponentConstant.CreateDialog(SceneConstant.CommonController, parentController, string.Format(i18n.GetString(538), typeMoney, itemNameBak),
					BuyInfoModel.BuyItemEnough, BuyInfoModel.BuyCancel);
			}
		}
		else
		{
			//球豆或钻石无法满足购买物品的需求
			lackAgain = true;
			string typeShop = string.Empty;
			// The alert text depends on the pack's item type; a pack that gives neither coins nor
			// diamonds shows nothing, and the chain stops.
			if (shopInfo.BuyInfo.TypeItem.Equals(GameData.ItemTypeEnum.coin.ToString()))
			{
				typeShop = i18n.GetString(5);
			}
			else if (shopInfo.BuyInfo.TypeItem.Equals(GameData.ItemTypeEnum.diamond.ToString()))
			{
				typeShop = i18n.GetString(6);
			}
			
			if (!string.IsNullOrEmpty(typeShop))
			{
				// The alert lets the player retry the original item or cancel, which reports to
				// the original fail callback.
				ComponentConstant.CreateAlert(SceneConstant.CommonController, parentController,
					string.Format(i18n.GetString(539), shopInfo.BuyInfo.ItemCount, typeShop, lack, typeShop, itemNameOriginal),
						BuyInfoModel.ContinueBuyItemConfirm, BuyInfoModel.ContinueBuyItemCancel);
			}
		}
	}
	
	protected static void BuyLackCurrencyCancel(GameObject button)
	{
		UMengConstant.OnEvent("Lack", string.Format("{0}_Cancel", buyInfo.Name));
		BuyCancel(button);
	}
	
	protected static void BuyItemEnough(GameObject button)
	{
		// Each resume bumps the counter that BuyConfirmResult checks to know it is inside a chain.
		enoughTime ++;
		Buy(buyInfoBak, itemNameBak, parentControllerBak, 
			delAfterSuccessBak, delAfterFailBak, "InnerBuy");
	}
	
	protected static void ContinueBuyItemConfirm(GameObject button)
	{
		// Restarts the original item as an inner call, so the counters are kept.
		Buy(buyInfoOriginal, itemNameOriginal, parentController, 
			delAfterSuccessOriginal, delAfterFailOriginal, "InnerBuy");
	}
	
	protected static void ContinueBuyItemCancel(GameObject button)
	{
		if (delAfterFailOriginal != null)
		{
			delAfterFailOriginal(null);
		}
	}
	
	/// <summary>
	/// Converts an amount into another currency by way of coins, at 1000 coins per diamond and
	/// 10000 coins per RMB unit. Example: 1.5 RMB gives 15000 coins, so a diamond target returns
	/// 15.
	/// </summary>
	public static float ExchangeCurrency(string currencyType, float currencyCount, int destType)
	{
		int currencyMin = 0;
		if (currencyType.Equals( GameData.CurrencyTypeEnum.COI.ToString() ))
		{
			currencyMin = (int)currencyCount;
		}
		else if (currencyType.Equals( GameData.CurrencyTypeEnum.DIA.ToString() ))
		{
			// The cast binds to currencyCount before the multiply, so 2.5 diamonds count as 2000
			// coins.
			currencyMin = (int)currencyCount * 1000;
		}
		else if (currencyType.Equals( GameData.CurrencyTypeEnum.RMB.ToString() ))
		{
			currencyMin = (int) (currencyCount * 1000 * 10);
		}
		else
		{
		}

		switch (destType)
		{
			case (int)GameData.CurrencyTypeEnum2.coin:
				return currencyMin;
			
			case (int)GameData.CurrencyTypeEnum2.diamond:
				return (currencyMin / 1000.0f);

			case (int)GameData.CurrencyTypeEnum2.RMB:
				return (currencyMin / 1000.0f / 10.0f);

			// An unknown source currency counts as zero, and an unknown target returns zero.
			default:
				return 0;
		}
	}
	
	/// <summary>
	/// Grants count units of the item type to the player's stores and returns reward text built
	/// from string 559 with a name and a count.
	/// </summary>
	public static string GetItem(string itemType, int count)
	{
		string itemName = string.Empty;
		int itemCount = count;
		string multipleDetail = string.Empty;
		
		if (itemType.Equals( GameData.ItemTypeEnum.coin.ToString() ))
		{
			GameSettings.AddCountCoin(count);
			itemName = i18n.GetString(5);
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.diamond.ToString() ))
		{
			GameSettings.AddCountDiamond(count);
			itemName = i18n.GetString(6);
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.gas.ToString() ))
		{
			GameSettings.AddCountGas(count);
			itemName = i18n.GetString(7);
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.n2o.ToString() ))
		{
			GameSettings.AddCountN2O(count);
			itemName = i18n.GetString(8);
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.dash.ToString() ))
		{
			GameSettings.AddCountDash(count);
			itemName = i18n.GetString(9);
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.magnet.ToString() ))
		{
			GameSettings.AddCountMagnet(count);
			itemName = i18n.GetString(10);
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.car.ToString() ))
		{
			CarView carView = null;
			GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
			if (null != uiRoot)
			{
				carView = uiRoot.GetComponent<CarView>();
			}
			
			// For cars, count is an item id matched to cars. Each listed car is unlocked and gets
			// its own text line, and itemCount becomes the number of cars.
			List<CarInfo> listCarInfo = CarInfoModel.GetCarInfoListByItemId(count);
			foreach (CarInfo carInfo in listCarInfo)
			{
				GameSettings.UnlockCar(carInfo);
				string multipleDetailItem = string.Format( i18n.GetString(559), i18n.GetString(carInfo.NameId), 1);
				if (string.IsNullOrEmpty(multipleDetail))
				{
					multipleDetail += multipleDetailItem;
				}
				else
				{
					multipleDetail += "\n" + multipleDetailItem;
				}
				
				if (null != carView)
				{
					// Only the selected car's locked display is refreshed, and only when a CarView
					// sits on the UIRoot object.
					if (carInfo.Id == CarInfoModel.GetSelected().Id)
					{
						carView.ShowCarLocked(carInfo);
					}
				}
				
			}
			itemCount = listCarInfo.Count;
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.chapter.ToString() ))
		{
			// For chapters, count indexes ChapterInfoData.datas, and every level of that chapter
			// is unlocked.
			LevelInfo[] chapterArray = LevelInfoModel.GetChapterArray(ChapterInfoData.datas[count].Id);
			foreach (LevelInfo levelInfo in chapterArray)
			{
				GameSettings.UnlockLevel(levelInfo);
			}
			itemName = i18n.GetString(192);
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.upgrade.ToString() ))
		{
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.paint.ToString() ))
		{
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.gift.ToString() ))
		{
			GiftInfo info = GiftInfoModel.GetGiftInfoById(count);
			// A gift of the speacilpack type marks every gift of that type as received, and its
			// items are then granted at ten times their count.
			if (info.Type.Equals(GiftInfo.TypeEnum.speacilpack.ToString()))
			{
				List<GiftInfo> list = GiftInfoModel.GetGiftInfoByType(info.Type);
				foreach (GiftInfo item in list)
				{
					GameSettings.GotGift(item);
				}
			}
			else
			{
				GameSettings.GotGift(info);
			}
			
			// Each granted item adds one line, so the result lists every part of the gift.
			foreach (GiftItemInfo giftItem in info.ItemList)
			{
				string multipleDetailItem = string.Empty;
				
				if (info.Type.Equals(GiftInfo.TypeEnum.speacilpack.ToString()))
				{
					multipleDetailItem = BuyInfoModel.GetItem(giftItem.Type, giftItem.Count * 10);
				}
				else
				{
					multipleDetailItem = BuyInfoModel.GetItem(giftItem.Type, giftItem.Count);
				}
				
				if (string.IsNullOrEmpty(multipleDetail))
				{
					multipleDetail += multipleDetailItem;
				}
				else
				{
					multipleDetail += "\n" + multipleDetailItem;
				}
			}
			
		}
		else if (itemType.Equals( GameData.ItemTypeEnum.level.ToString() ))
		{

		}
		else if (itemType.Equals(GameData.ItemTypeEnum.treasure.ToString()))
		{
			
		}
		else
		{
		}

		// This refresh runs for every type, including those that grant nothing.
		TitleBarInfoWidget.UpdateDataAfterGetReward();

		// Types that grant nothing fall through with an empty name and the given count.
		if (string.IsNullOrEmpty(multipleDetail))
		{
			return string.Format( i18n.GetString(559), itemName, itemCount);
		}
		else
		{
			return multipleDetail;
		}
	}
}
