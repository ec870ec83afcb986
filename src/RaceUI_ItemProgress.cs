/*
 * HUD slot for a held prop. It shows the item sprite, a fill-amount progress bar, and a count that
 * switches to a buy-cost badge at zero. A highlight turns itself off after 9 seconds.
 * EatARandomgProp starts a roulette that cycles sprites every 0.07 seconds and, on its tenth tick,
 * asks the watched car to take a random property. Setting CurrentItem to a non-negative index
 * stops the roulette and shows that item. Reset cancels every scheduled invoke and hides the slot.
 */
using UnityEngine;
using System;

public class RaceUI_ItemProgress : AbstractWidget
	{
	public static readonly Vector3 fromScale = new Vector3(0.9f, 0.9f, 0.9f);
	public static readonly Vector3 toScale = new Vector3(1.1f, 1.1f, 1.1f);
	
	public UISprite spriteItem;
	public UISprite spriteProgress;
	public UISprite spriteItemBackground;
	
	public UILabel labelCount;
	public UISprite spriteCountBackgorund;
	public GameObject hiliObject;
	public UISprite spriteCost;
	public UILabel labelCost;
	private TweenScale twScale;
	private BuyInfo buyInfo;
	
	private int randomIndex;
	
	private int itemCount = -1;
	/// <summary>
	/// Starting at -100 means the first assignment, whether an index or -1, passes the change
	/// check.
	/// </summary>
	private int currentItem = -100;
	
	public int CurrentItem
		{
		get
			{
			return currentItem;
			}
		set
			{
			if(currentItem != value)
				{
				currentItem = value;
				// Any negative value clears the sprite and hides the slot.
				if(currentItem < 0)
					{
					spriteItem.spriteName = null;
					SetActive(false);
					}
				else
					{
					// Stops a running roulette so its ticks cannot overwrite the chosen sprite.
					CancelInvoke("UpdateRandom");
					spriteItem.spriteName = RaceConst.spriteProps[currentItem];
					SetActive(true);
					}
				}
			}
		}
	
	public void SetActive(bool enable)
		{
		gameObject.SetActive(enable);
		}
	
	public float ItemProgress
		{
		get
			{
			return spriteProgress.fillAmount;
			}
		set
			{
			spriteProgress.fillAmount = value;
			}
		}
	
	public void SetEquipInfo(int index)
		{
		EquipInfo data = EquipInfoData.datas[index];
		buyInfo = BuyInfoModel.GetInfo(data.BuyId);
		labelCost.text = buyInfo.Currency.ToString();
		}
	
	public BuyInfo GetBuyInfo()
		{
		return buyInfo;
		}
	
	public int ItemCount
		{
		get{return itemCount;}
		set
			{
			// While labelCount is null nothing happens, and itemCount keeps its old value.
			if(itemCount != value && labelCount != null)
				{
				itemCount = value;
				labelCount.text = itemCount.ToString();
				// At zero the slot shows the buy cost, whose currency icon is read from buyInfo.
				// Outside the guide level, SetEquipInfo must therefore have run first.
				if(itemCount == 0)
					{
					spriteCountBackgorund.spriteName = "bg_amount_gray";
					if (!RaceConst.IsNewGuideLevel)
						{
						spriteCost.spriteName = buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.DIA.ToString()) ? GameData.ItemImgEnum.item_diamond.ToString() : GameData.ItemImgEnum.item_coin.ToString();
						spriteCost.cachedGameObject.SetActive(true);
						spriteItemBackground.alpha = 1;
						spriteItemBackground.depth = 42;
					}
					}
				else
					{
					spriteCountBackgorund.spriteName = "bg_amount";
					spriteCost.cachedGameObject.SetActive(false);
					spriteItemBackground.alpha = 0.4f;
					spriteItemBackground.depth = 40;
					}
				}
			}
		}
	
	public void ShowCount(bool show)
		{
		labelCount.cachedGameObject.SetActive(show);
		spriteCountBackgorund.cachedGameObject.SetActive(show);
		}

	public void PingPong()
		{
		if(hiliObject.activeSelf)
			return;

		hiliObject.SetActive(true);
		Invoke("StopPingPong", 9);
		}
	
	public void StopPingPong()
		{
		if(hiliObject != null)
			hiliObject.SetActive(false);
		}

	public override void Start()
		{
		base.Start();
		if(labelCount != null)
			labelCount.text = itemCount.ToString();
		ItemProgress = 0;
		}
	
	public void Reset()
		{
		CancelInvoke();
		// The highlight's scheduled stop is cancelled with the rest, so it is turned off here.
		StopPingPong();
		SetActive(false);
		}
	
	public void EatARandomgProp()
		{
		SetActive(true);
		randomIndex = 0;
		// Writes the field directly, bypassing the setter, so the slot stays visible during the
		// roulette and a later CurrentItem of an index still counts as a change.
		currentItem = -1;
		InvokeRepeating("UpdateRandom", 0.07f, 0.07f);
		}
	
	public void UpdateRandom()
		{
		// Ticks 1 to 9 cycle sprites by randomIndex % 4. The tenth tick, about 0.7 seconds in,
		// applies a random property and stops the repeat.
		if(++randomIndex < 10)
			{
			spriteItem.spriteName = RaceConst.spriteProps[randomIndex%4];
			}
		else
			{
			RaceManager.instance.GetWatchCar().FixupARandomProperty(PropPointManager.QueryRandomProperty());
			CancelInvoke("UpdateRandom");
			}
		}
	}
