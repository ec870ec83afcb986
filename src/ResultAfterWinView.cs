/*
 * Shows the reward screen after a won race. Init prunes the medal row, credits the coin total to
 * GameSettings at once, and schedules a staged coin breakdown whose label Update counts up. When
 * the level has award data, Init also builds three normal treasure slots plus a special one and
 * hides both buttons until CheckTreasureAllOpened has heard from every opened normal slot. Timed
 * steps run through Unity's string-based Invoke, so renaming a method named in one of those
 * strings breaks that step without a compile error. The guide methods disable the treasures and
 * re-enable them after a delay.
 */
using UnityEngine;
using System.Collections.Generic;

public class ResultAfterWinView : AbstractView
{
	////////////////////////////////////////////////////////////////////////////////////
	// Constants
    
	private const float DURATION_COIN = 1f;
	
    ////////////////////////////////////////////////////////////////////////////////////
    // Properties
    
    private float elapsed;
	/// <summary>
	/// Null while no count-up is running; IncreaseCoin sets it and Update clears it once
	/// DURATION_COIN has passed.
	/// </summary>
	private int? coinStart;
	private int coinOffset;
	private int coinFinal;
	
	/// <summary>
	/// Running sum of the awards shown so far and the target of each count-up, while countCoinTotal
	/// is the amount actually credited.
	/// </summary>
	private int coinCount;
	
	private ResultInfo resultInfo;
	
	private int countCoinTotal;
	
	private int countTreasureOpened;
	private List<ItemResultAwardTreasureWidget> treasureNormalList;
	private ItemResultAwardTreasureWidget treasureSpecial;
	
    ////////////////////////////////////////////////////////////////////////////////////
    // View Components
	
    public GameObject panel;
	public UITexture mask;
	
    public UILabel labelTitle;
    public UILabel labelItemMedal;
	public List<GameObject> medalList;
    public UILabel labelCondition;
    public UILabel labelItemCoin;
    public UILabel labelCoin;
	
	public GameObject panCoinList;
	
    public GameObject panTreasure;
	
	public LabelButtonWidget btnMain;
	public LabelButtonWidget btnContinue;
	
	///////////////////////////////////////////////////////////////////////////
    //	Delegate
	
	public UIEventListener.VoidDelegate delMain;
    public UIEventListener.VoidDelegate delContinue;
	
	public Constant.VoidVoidDelegate delNormalTreasureAllOpened;
	
	////////////////////////////////////////////////////////////////////////////////////
    // System
    
    protected void Awake()
	{
		labelTitle.text = i18n.GetString(341);
		labelItemMedal.text = i18n.GetString(342);
		labelItemCoin.text = i18n.GetString(346);
		
		btnMain.SetLabel(354);
		btnContinue.SetLabel(i18n.GetString(355));
		
		// Every object in medalList needs an AudioSource, or GetComponent returns null here.
		if (GameSettings.SoundSwitch == 0)
		{
			foreach (GameObject medal in medalList)
			{
				medal.GetComponent<AudioSource>().volume = 0f;
			}
		}
    }
	
	// Use this for initialization
    protected void Start()
	{
	}
    
	// Update is called every frame, if the MonoBehaviour is enabled
    protected void Update()
	{
		if (coinStart != null)
		{
			elapsed += Time.deltaTime;
			if (elapsed < DURATION_COIN)
			{
				labelCoin.text = Mathf.RoundToInt(Easing.Linear(elapsed, coinStart.Value, coinOffset, DURATION_COIN)).ToString();
			}
			else
			{
				// Past DURATION_COIN the label is set to coinFinal exactly, so rounding in the
				// eased values cannot leave it short.
				labelCoin.text = coinFinal.ToString();
				
				elapsed = 0f;
				coinStart = null;
			}
		}
    }
    
    ////////////////////////////////////////////////////////////////////////////////////
    // Init
	
	public void Init(ResultInfo info)
	{
		resultInfo = info;
		
		UpdateMedal();
		UpdateCoin();
		
		// Without award data no treasures exist and the buttons stay visible; with it they wait
		// for CheckTreasureAllOpened to show them.
		if (resultInfo.LevelInfo.AwardInfo != null)
		{
			UpdateTreasure();
			
			btnMain.Hide();
			btnContinue.Hide();
		}
		
		// The delegate values are passed at this point, so delMain and delContinue must be
		// assigned before Init.
		btnMain.SetDelegate(delMain);
		btnContinue.SetDelegate(delContinue);
	}
	
	private void UpdateMedal()
	{
		int countMedal = resultInfo.CountMedal;
		// Below three medals the medals from index countMedal onward are destroyed, e.g. one medal
		// destroys medalList[1] and medalList[2].
		if (countMedal >= 3)
		{
			Destroy(labelCondition.gameObject);
		}
		else
		{
			for (int i = countMedal; i < medalList.Count; i++)
			{
				Destroy(medalList[i]);
			}
			labelCondition.text = resultInfo.LevelInfo.GetConditionShowByIndex(0) + " " + i18n.GetString(343);
		}
	}
	
	private void UpdateCoin()
	{
		int rankCoin = resultInfo.CoinRank;
		int breakCoin = resultInfo.CoinBreak;
		int pickupCoin = resultInfo.CountCoinPickup;
		// For example, 100 rank + 50 break + 30 pickup with AdditionCoin 0.1 gives round(180 *
		// 1.1) = 198. This amount is credited before any of the staged display runs, and the
		// breakdown starts 0.42 s per medal later.
		countCoinTotal = Mathf.RoundToInt((rankCoin + breakCoin + pickupCoin) * (1f + AssistantInfoModel.CurrentAssistantInfo.AdditionCoin));
		
		GameSettings.AddCountCoin(countCoinTotal);
		
		float timeDelay = 0.42f * resultInfo.CountMedal;
		Invoke("UpdateCoinInvoke", timeDelay);
	}
	
	protected void UpdateCoinInvoke()
	{
		// Rank coins show at once, and each later item takes the next free one-second slot, so
		// with no break award the pickup shows at 1 s and the bonus at 2 s.
		if (resultInfo.CoinRank > 0)
		{
			ShowResultAwardRank();
		}
		
		float timeDelay = 1f;
		if (resultInfo.CoinBreak > 0)
		{
			Invoke("ShowResultAwardBreak", timeDelay);
			timeDelay++;
		}
		if (resultInfo.CountCoinPickup > 0)
		{
			Invoke("ShowResultAwardPickup", timeDelay);
			timeDelay++;
		}
		if (AssistantInfoModel.CurrentAssistantInfo.AdditionCoin.CompareTo(0) > 0)
		{
			Invoke("ShowResultAwardAddition", timeDelay);
		}
	}
	
	private void UpdateTreasure()
	{
		treasureNormalList = new List<ItemResultAwardTreasureWidget>();
		
		bool opened = false;
		TreasureInfo info = null;
		Constant.VoidVoidDelegate del = null;
		
		// Only slots whose index is below CountMedal open and get the callback; e.g. two medals on
		// a non-battle level with one old medal give slot 0 fixed coins, slot 1 a random treasure,
		// and leave slot 2 closed.
		for (int i = 0; i < 3; i++)
		{
			if (i < resultInfo.CountMedal)
			{
				opened = true;
				del = CheckTreasureAllOpened;
				
				// 原来拿过的3星且是练习关，只给金币
				if (i < resultInfo.CountMedalOld && !resultInfo.LevelInfo.IsBattleLevel)
				{
					info = new TreasureInfo(null, null, GameData.ItemTypeEnum.coin.ToString(), resultInfo.LevelInfo.AwardInfo.DefaultAwardCoin, 100);
				}
				else
				{
					info = resultInfo.LevelInfo.AwardInfo.RandomNormalTreasure;
				}
			}
			else
			{
				opened = false;
				info = null;
				del = null;
			}
			
			ItemResultAwardTreasureWidget treasure = ItemResultAwardTreasureWidget.Create(GetComponent<ResultAfterWinController>(), panTreasure, i, opened, info, resultInfo.LevelInfo, del);
			if (null != treasure)
			{
				treasureNormalList.Add(treasure);
			}
		}
		
		opened = true;
		info = resultInfo.LevelInfo.AwardInfo.RandomSpecialTreasure;
		del = null;
		// The special slot 3 has no callback, so it never counts toward countTreasureOpened.
		treasureSpecial = ItemResultAwardTreasureWidget.Create(GetComponent<ResultAfterWinController>(), panTreasure, 3, opened, info, resultInfo.LevelInfo, del);
	}
	
	public bool IsTreasureAllOpened()
	{
		// With zero medals this is already true before any treasure opens.
		return countTreasureOpened >= resultInfo.CountMedal;
	}
	
	private void CheckTreasureAllOpened()
	{
		countTreasureOpened++;
		if (IsTreasureAllOpened())
		{
			// A pending guide takes precedence over the level gift, which otherwise opens 2 s
			// later through ShowGift.
			if (GuideConstant.NeedShowGuideThree())
			{
				btnMain.Disabled(false);
				btnContinue.Disabled(false);
				
				ResultRewardGuide4Assistant.Create(panel, mask.depth);
			}
			else if (GiftInfoModel.NeedShowGift(resultInfo.LevelInfo, true))
			{
				btnMain.Disabled(false);
				btnContinue.Disabled(false);
				
				Invoke("ShowGift", 2f);
			}
			
			btnMain.Show();
			btnContinue.Show();
			
			if (delNormalTreasureAllOpened != null)
			{
				delNormalTreasureAllOpened();
			}
		}
	}
	
	protected void ShowGift()
	{
		GiftInfo giftInfo = GiftInfoModel.GetGiftInfoById(resultInfo.LevelInfo.GiftId.Value);
		GiftController.Create(null, GetComponent<ResultAfterWinController>(), null, giftInfo, null, mask.depth, null, null, null);
		
		Invoke("ShowGiftInvoke", 0.2f);
	}
	
	protected void ShowGiftInvoke()
	{
		btnMain.Enabled(false);
		btnContinue.Enabled(false);
	}
	
	private void ShowResultAwardRank()
	{
		ItemResultAwardCoinWidget.Create(panCoinList, i18n.GetString(347), resultInfo.CoinRank.ToString());
		
		// Assigned rather than added because rank comes first; when rank is skipped, coinCount is
		// still 0.
		coinCount = resultInfo.CoinRank;
		IncreaseCoin();
	}
	
	protected void ShowResultAwardBreak()
	{
		ItemResultAwardCoinWidget.Create(panCoinList, i18n.GetString(348), resultInfo.CoinBreak.ToString());
		
		coinCount += resultInfo.CoinBreak;
		IncreaseCoin();
	}
	
	protected void ShowResultAwardPickup()
	{
		ItemResultAwardCoinWidget.Create(panCoinList, i18n.GetString(349), resultInfo.CountCoinPickup.ToString());
		
		coinCount += resultInfo.CountCoinPickup;
		IncreaseCoin();
	}
	
	protected void ShowResultAwardAddition()
	{
		ItemResultAwardCoinWidget.Create(panCoinList, i18n.GetString(350), string.Format("+{0:F1}%", AssistantInfoModel.CurrentAssistantInfo.AdditionCoin * 100));
		
		// e.g. a running sum of 150 with AdditionCoin 0.1 becomes 165, the same as countCoinTotal.
		coinCount = Mathf.RoundToInt(coinCount * (1f + AssistantInfoModel.CurrentAssistantInfo.AdditionCoin));
		IncreaseCoin();
	}
	
	private void IncreaseCoin()
	{
		// Counts from the previous target to the current sum, e.g. rank 100 animates 0 to 100,
		// then break 50 animates 100 to 150.
		elapsed = 0f;
		coinStart = coinFinal;
		coinFinal = coinCount;
		coinOffset = coinFinal - coinStart.Value;
	}
    
    ////////////////////////////////////////////////////////////////////////////////////
    // UI Logic for guide
    
	
	public void ShowGuideResultReward(string invokeName)
	{
		// Waits 0.5 s per normal slot (1.5 s for three) before calling invokeName, which should
		// name one of the methods below that re-enable the treasures; this needs UpdateTreasure to
		// have run.
		foreach(ItemResultAwardTreasureWidget treasure in treasureNormalList)
		{
			treasure.Disabled();
		}
		treasureSpecial.Disabled();
		
		Invoke(invokeName, 0.5f * treasureNormalList.Count);
	}
	
	protected void ShowGuideResultRewardInvoke()
	{
		ResultRewardGuide.Create(panel, mask.depth);
		
		EnabledTreasures();
	}
	
	protected void ShowGuideResultReward4AssistantInvoke()
	{
		ResultRewardGuide4Assistant.Create(panel, mask.depth);
		
		EnabledTreasures();
	}
	
	protected void ShowGuideSimpleResultWinInvoke()
	{
		SimpleResultWinGuide.Create(panel, mask.depth, this, EnabledTreasures);
		
		EnabledTreasures();
	}
	
	protected void EnabledTreasures()
	{
		foreach(ItemResultAwardTreasureWidget treasure in treasureNormalList)
		{
			treasure.Enabled();
		}
		treasureSpecial.Enabled();
	}
	
    ////////////////////////////////////////////////////////////////////////////////////
    // Getter
	public List<ItemResultAwardTreasureWidget> TreasureNormalList
	{
		get
		{
			return treasureNormalList;
		}
	}
	
	public ItemResultAwardTreasureWidget TreasureSpecial
	{
		get
		{
			return treasureSpecial;
		}
	}
}
