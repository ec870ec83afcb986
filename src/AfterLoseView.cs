/*
 * Fills the after-lose panel: the static labels in Awake, the close delegate in Start, and in Init
 * the three offer buttons plus a guide text. Each offer button is set up either with its buy
 * delegate and a price or with its bought delegate and a fixed text, depending on current car and
 * shop data. The controller assigns every delegate field before Init runs, and it calls
 * BuyedItem01 or BuyedItem02 after a successful purchase.
 */
using UnityEngine;

public class AfterLoseView : AbstractView
{
	public UITexture mask;
	public UILabel labelTitle;
	public ImageButtonWidget btnClose;
	public ItemAfterLoseWidget btnItem01;
	public ItemAfterLoseWidget btnItem02;
	public ItemAfterLoseWidget btnItem03;
	public UILabel labelTip;
	
	public UIEventListener.VoidDelegate delClose;
	public UIEventListener.VoidDelegate delBuyItem01;
	public UIEventListener.VoidDelegate delBuyedItem01;
	public UIEventListener.VoidDelegate delBuyItem02;
	public UIEventListener.VoidDelegate delBuyedItem02;
	public UIEventListener.VoidDelegate delBuyItem03;
	
	void Awake()
	{
		labelTitle.text = i18n.GetString(359);
		labelTip.text = i18n.GetString(633);
	}
	
	void Start()
	{
		// delClose is set by the controller's Awake; reading it in Start ensures that every Awake
		// has already run.
		btnClose.SetDelegate(delClose);
	}
	
	public void Init(ItemPlayerResultWidget itemHero)
	{
		CarInfo carInfo = CarInfoModel.GetSelected();
		// The first offer stays buyable until the selected car is fully upgraded. Its price is the
		// currency amount of the car's remaining-upgrade buy info, cast to int.
		if (!carInfo.IsAllFull)
		{
			btnItem01.Init(delBuyItem01, i18n.GetString(360), i18n.GetString(361), (int)carInfo.RemainUpgradeBuyInfo.Currency);
		}
		else
		{
			btnItem01.Init(delBuyedItem01, i18n.GetString(360), i18n.GetString(361), i18n.GetString(362));
		}

		CarInfo chaosCarInfo = CarInfoModel.GetCarInfo(11);
		// The second offer is buyable only while car 11 is locked; once unlocked, the button shows
		// the bought text and uses the alert delegate.
		if (chaosCarInfo.Locked)
		{
			btnItem02.Init(delBuyItem02, i18n.GetString(363), i18n.GetString(364), (int)BuyInfoModel.GetInfo(chaosCarInfo.BuyId).Currency);
		}
		else
		{
			btnItem02.Init(delBuyedItem02, i18n.GetString(363), i18n.GetString(364), i18n.GetString(365));
		}
		ShopInfo itemPackShopInfo = ShopInfoModel.GetShopInfo(15);
		// The third offer has no bought state and is always set up as buyable.
		btnItem03.Init(delBuyItem03, i18n.GetString(366), i18n.GetString(367), (int)itemPackShopInfo.BuyInfo.Currency);
		
		LevelInfo levelInfo = itemHero.LevelInfo;
		string strDescribe = string.Empty;
		// Time and rank modes always get their own text; the other modes get one only when IsPassSketchy
		// holds, and other modes in that case leave the text empty.
		if (RaceConst.MODE_TIMEATTACK == levelInfo.ModeId)
		{
			strDescribe = i18n.GetString(731);
		}
		else if (RaceConst.MODE_CIRCUIT == levelInfo.ModeId)
		{
			strDescribe = i18n.GetString(732);
		}
		else if (itemHero.IsPassSketchy)
		{
			if (RaceConst.MODE_IMPACT == levelInfo.ModeId)
			{
				strDescribe = i18n.GetString(733);
			}
			else if (RaceConst.MODE_SURVIVAL == levelInfo.ModeId)
			{
				strDescribe = i18n.GetString(734);
			}
			else if (RaceConst.MODE_COIN == levelInfo.ModeId)
			{
				strDescribe = i18n.GetString(735);
			}
			else if (RaceConst.MODE_DRIFT == levelInfo.ModeId)
			{
				strDescribe = i18n.GetString(736);
			}
		}
		else
		{
			strDescribe = i18n.GetString(737);
		}
		
		// The guide is created at the mask's depth and shows strDescribe, which stays empty for
		// modes not matched above.
		ResultAfterLoseGuide.Create(gameObject, mask.depth, this, strDescribe);
	}
	
	public void BuyedItem01()
	{
		// Uses the same arguments as the fully upgraded branch in Init, so the two must stay in
		// step.
		btnItem01.Init(delBuyedItem01, i18n.GetString(360), i18n.GetString(361), i18n.GetString(362));
	}
	
	public void BuyedItem02()
	{
		btnItem02.Init(delBuyedItem02, i18n.GetString(363), i18n.GetString(364), i18n.GetString(365));
	}
}
