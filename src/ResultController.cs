/*
 * Builds the race result screen and acts on the outcome. Create instantiates the prefab and calls
 * Init, which adds one row per register, takes the hero row and runs AnalyzeResult. There the
 * level's mode picks a grader that sets isPass and medalCount; medals, records, level unlocks,
 * task progress and analytics events are then stored, and ResultInfo is filled.
 * ShowViewAfterResult, reached once the result animation ends, chooses the Back action, offers
 * gifts and submits battle results. The buttons then hand ResultInfo to ResultAfterWinController,
 * retry, or leave for another scene.
 */
using UnityEngine;
using System;

public class ResultController : AbstractController 
{
	private ResultView resultView;
	
	private ResultInfo resultInfo = new ResultInfo();
	
	private RaceRegister[] registers;
	private ItemPlayerResultWidget hero;

    ////////////////////////////////////////////////////////////////////////////////////
    // System
	
	private bool isPass;
	private int medalCount;
	
	private UIEventListener.VoidDelegate delBack;
	
	void Awake() 
	{
		// With an active prefab this runs during Instantiate in Create, so resultView and these
		// button delegates are set before Init uses them.
		resultView = GetComponent<ResultView>();
		
		resultView.delSuperGift = ShowSuperGift;
		resultView.delGetAward = GetAward;
		resultView.delUpgrade = Upgrade;
		resultView.delSelectLevel = SelectLevel;
		resultView.delRetry = Retry;
	}

	void Start()
	{
		PushView(this);
	}
	
    public override void Update()
	{
        base.Update();
    }
	
	private void ShowSuperGift(GameObject button)
	{
		// Offers the super gift anchored at its button; Hide4Gift is passed for both gift
		// callbacks, so either one restores the view.
		resultView.Show4Gift();
		
		GiftInfo info = GiftInfoModel.GetSuperGiftInfo();
		GiftController.Create(null, this, null, info, null, resultView.mask.depth, resultView.Hide4Gift, resultView.Hide4Gift, resultView.btnSuperGift.transform.localPosition, null);
	}
	
	private void GetAward(GameObject button)
	{
		LevelInfo level = LevelInfoModel.GetSelected();
		// Normal levels move on to the after-win reward screen with this ResultInfo and remove
		// this controller. Test levels instead offer the gift for the level's car and go to the
		// primary scene from its first callback.
		if (!level.IsTestLevel)
		{
			ResultAfterWinController.Create(resultInfo);
			
			Remove();
		}
		else
		{
			// 试驾
			GiftInfo giftInfo = GiftInfoModel.GetGiftInfoByCarId(level.CarInfo.Id);
			GiftController.Create(null, this, null, giftInfo, null, resultView.mask.depth, ShowMainView, null, null);
		}
	}
	
	private void ShowMainView(GameObject button)
	{
		SceneConstant.ShowCommonScene((int)SceneEnum.Primary, (int)SceneEnum.Primary);
	}
	
	private void Upgrade(GameObject button)
	{
		// The hard-coded 3 is assigned to CarView.entry. The garage is then opened with the branch
		// of the level-select scene this race came from.
		CarView.entry = 3;
		int branch = 0;
		if (LevelInfoModel.GetSelected().IsBattleLevel)
		{
			branch = SceneConstant.getBranchOfScene((int)SceneEnum.BattleLevel);
		}
		else
		{
			branch = SceneConstant.getBranchOfScene((int)SceneEnum.Level);
		}
		SceneConstant.ShowCommonScene((int)SceneEnum.Car, branch);
	}
	
	private void SelectLevel(GameObject button)
	{
		if (!resultInfo.LevelInfo.IsBattleLevel)
		{
			SceneConstant.ShowCommonScene((int)SceneEnum.Level, (int)SceneEnum.Primary);
		}
		else
		{
			SceneConstant.ShowCommonScene((int)SceneEnum.BattleLevel, (int)SceneEnum.Primary);
		}
	}
	
	private void Retry(GameObject button)
	{
		// Guide levels restart the race in place after removing this screen. Other levels go to
		// the car scene on the branch of their level-select scene, like Upgrade but without
		// setting CarView.entry.
		if (resultInfo.LevelInfo.IsGuideLevel)
		{
			Remove();
			
			RaceManager.instance.raceUI.RestartRace();
		}
		else
		{
			int branch = 0;
			if (LevelInfoModel.GetSelected().IsBattleLevel)
			{
				branch = SceneConstant.getBranchOfScene((int)SceneEnum.BattleLevel);
			}
			else
			{
				branch = SceneConstant.getBranchOfScene((int)SceneEnum.Level);
			}
			SceneConstant.ShowCommonScene((int)SceneEnum.Car, branch);
		}
	}
	
    ////////////////////////////////////////////////////////////////////////////////////
    // Init
    
	public static AbstractController Create(RaceRegister[] registers)
	{
		// Init runs before the caller gets the controller, so the result is already analyzed when
		// Create returns.
		GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewResult"));
		go.GetComponent<ResultController>().Init(registers);
		
		return go.GetComponent<ResultController>();
	}
	
	private void Init(RaceRegister[] registers)
	{
		this.registers = registers;
		
		// Stays 0 when no register is the hero.
		int heroIndex = 0;
		for (int i = 0; i < this.registers.Length; i++)
		{
			RaceRegister register = registers[i];
			if (register.vehicle.isHero)
			{
				heroIndex = i;
				break;
			}
		}
		
		for (int i = 0; i < this.registers.Length; i++)
		{
			RaceRegister register = registers[i];
			resultView.AddPlayerResult(register, i, registers.Length, heroIndex);
		}
		// AnalyzeResult reads hero throughout, so ItemHero must be set once the rows are added.
		hero = resultView.ItemHero;
		
		AnalyzeResult();
	}

    ////////////////////////////////////////////////////////////////////////////////////
    // Logic
    
	private void AnalyzeResult()
	{
		LevelInfo level = LevelInfoModel.GetSelected();
		resultInfo.LevelInfo = level;
		// Captured before SetLevelMedal below stores this race's medals. ResultAfterWinView uses
		// it to decide which treasure slots give coins only.
		resultInfo.CountMedalOld = level.CountMedal;
		
		// Each mode grader sets isPass and medalCount. An unknown mode shows no texts and leaves
		// both at their defaults, false and 0.
		switch (level.ModeId)
		{
			case RaceConst.MODE_CIRCUIT:
				UpdateResult4Rank(level);
				break;
			case RaceConst.MODE_TIMEATTACK:
				UpdateResult4Time(level);
				break;
			case RaceConst.MODE_IMPACT:
				UpdateResult4Impact(level);
				TaskInfoModel.CompleteTask4Level(level, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), TaskInfo.TypeEnum.impact_amount.ToString(), hero.Player.destoryCars);
				break;
			case RaceConst.MODE_COIN:
				UpdateResult4Coin(level);
				TaskInfoModel.CompleteTask4Level(level, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), TaskInfo.TypeEnum.coin_amount.ToString(), hero.Player.coins);
				break;
			case RaceConst.MODE_SURVIVAL:
				UpdateResult4Survivor(level);
				TaskInfoModel.CompleteTask4Level(level, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), TaskInfo.TypeEnum.life_save.ToString(), hero.Player.lifeCount);
				break;
			case RaceConst.MODE_DRIFT:
				UpdateResult4Drift(level);
				TaskInfoModel.CompleteTask4Level(level, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), TaskInfo.TypeEnum.drift_distance.ToString(), hero.Player.driftDistance);
				break;
			default:
				resultView.UpdateResult(false, null, null);
				break;
		}
		
		GameSettings.AddLevelPlayCount(level.Id);
		GameSettings.SetLevelMedal(level, medalCount);
		
		TaskInfoModel.CompleteTask4Level(level, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.equal.ToString(), TaskInfo.TypeEnum.medal_amount.ToString(), medalCount);
		
		TaskInfoModel.CompleteTask4Level(level, TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), TaskInfo.TypeEnum.n2o_distance.ToString(), hero.Player.n2oDistance);
		
		TaskInfoModel.CompleteTask4Level(level, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.more.ToString(), TaskInfo.TypeEnum.medal_amount.ToString(), GameSettings.CountMedal);
		
		if (level.IsGuideLevel)
		{
			UMengConstant.CheckFirstEndRaceGuide();
		}
		
		// The FPS event is sent only on the level's first play, counted by AddLevelPlayCount
		// above.
		if (GameSettings.GetLevelPlayCount(level.Id) <= 1)
		{
			UMengConstant.OnEvent("FPS", string.Format("Race_{0}_FPS_{1}", Utils.FormatDoubleDigit(level.Id), UMengConstant.FormatFPS()));
		}
		
		UMengConstant.OnEvent("Tool", string.Format("Race_{0}_N2_{1}", Utils.FormatDoubleDigit(level.Id), hero.FormatCountN2OUse));
		UMengConstant.OnEvent("Tool", string.Format("Race_{0}_Spurt_{1}", Utils.FormatDoubleDigit(level.Id), hero.FormatCountDashUse));
		UMengConstant.OnEvent("Tool", string.Format("Race_{0}_Magnet_{1}", Utils.FormatDoubleDigit(level.Id), hero.FormatCountMagnetUse));
		
		// Control and view events are sent only for the listed setting values; any other value
		// sends none.
		if (GameSettings.ControlWay == 0)
		{
			UMengConstant.OnEvent("Drive", string.Format("Race_{0}_GS", Utils.FormatDoubleDigit(level.Id)));
		}
		else if (GameSettings.ControlWay == 1)
		{
			UMengConstant.OnEvent("Drive", string.Format("Race_{0}_TS", Utils.FormatDoubleDigit(level.Id)));
		}
		if (GameSettings.DriveView == 1)
		{
			UMengConstant.OnEvent("Drive", string.Format("Race_{0}_Near", Utils.FormatDoubleDigit(level.Id)));
		}
		else if (GameSettings.DriveView == 0)
		{
			UMengConstant.OnEvent("Drive", string.Format("Race_{0}_Far", Utils.FormatDoubleDigit(level.Id)));
		}
		
		bool isNewRecord = false;
		if (isPass)
		{
			UMengConstant.FinishLevel(level.SerialName);
			
			TaskInfoModel.CompleteTask4Level(level, TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.equal.ToString(), TaskInfo.TypeEnum.level_pass.ToString(), level.Id);
			
			Invoke("PlayEffectWinInvoke", 1f);
			
			// A negative record means none is stored yet, and a lower time wins, e.g. stored 62.5
			// and hero 60.1 saves 60.1. This check uses hero.Time in every mode.
			float levelRecord = GameSettings.GetLevelRecord(level.Id);
			if ((hero.Time < levelRecord) || (levelRecord < 0))
			{
				GameSettings.SetLevelRecord(level.Id, hero.Time);
				isNewRecord = true;
			}
			
            // Runs only for racing levels whose GetLevelFirstPass is -1. MaxRaceLevelPassed only
            // rises, e.g. passing level 5 while it is 8 leaves 8.
            if (level.IsRacingLevel && 
                (GameSettings.GetLevelFirstPass(level.Id) == -1))
            {
                UMengConstant.CheckFirstPassRace(level, medalCount);
                
                GameSettings.AnyRaceLevelPassed = 1;
                if (level.Id > GameSettings.MaxRaceLevelPassed)
                {
                    GameSettings.MaxRaceLevelPassed = level.Id;
                }
                
                LevelInfoModel.UnlockNextLevel();
				
				if (level.IsCareerLevel)
				{
					GameSettings.AddNormalLevelPassCount();
					
					UMengConstant.CheckFirstPassRaceNormalAll();
				}
				else if (level.IsSpecialLevel)
				{
					GameSettings.AddSpecialLevelPassCount();
					
					UMengConstant.CheckFirstPassRaceSpecialAll();
				}
				
                UMengConstant.CheckFirstPassRaceAll();
            }
		}
		else
		{
			UMengConstant.FailLevel(level.SerialName);
		}
		resultView.UpdateRecord(isNewRecord);
		
		// Filled last because medalCount and isNewRecord are known only after grading and the
		// record check.
		resultInfo.CountMedal = medalCount;
		resultInfo.Rank = hero.Rank;
		resultInfo.IsBreakRecord = isNewRecord;
		resultInfo.CountCoinPickup = hero.Player.coins;
	}
	
	protected void PlayEffectWinInvoke()
	{
		// Runs 1 s after a pass; the distances returned by the effect are passed on to the win
		// sound.
		float[] distances = ParticleConstant.ShowEffectWin(resultView.parentPan, resultView.imgTitle.gameObject);
		resultView.PlaySoundWin(distances);
	}
	
    private void UpdateResult4Rank(LevelInfo levelInfo)
	{
		// A lower rank is better, so the less-or-equal grader is used.
		CheckResult4Less(levelInfo, hero, hero.Rank);
		
		resultView.UpdateResult(isPass, string.Format(i18n.GetString(326), hero.Rank), string.Format(i18n.GetString(327), levelInfo.ConditionPass));
	}
	
	private void UpdateResult4Time(LevelInfo levelInfo)
	{
		CheckResult4Less(levelInfo, hero, hero.Time);
		
		string result;
		// Without IsPassSketchy no time is shown, only a fixed text.
		if (hero.IsPassSketchy)
		{
			result = string.Format(i18n.GetString(328), Utils.ConvertTime2String(hero.Time));
		}
		else
		{
			result = i18n.GetString(329);
		}
		
		resultView.UpdateResult(isPass, result, string.Format(i18n.GetString(330), Utils.ConvertTime2String(levelInfo.ConditionPass)));
	}
	
	private void UpdateResult4Impact(LevelInfo levelInfo)
	{
		CheckResult4More(levelInfo, hero, hero.Player.destoryCars);
		
		resultView.UpdateResult(isPass, string.Format(i18n.GetString(331), hero.Player.destoryCars), string.Format(i18n.GetString(332), levelInfo.ConditionPass));
	}
	
	private void UpdateResult4Coin(LevelInfo levelInfo)
	{
		CheckResult4More(levelInfo, hero, hero.Player.coins);
		
		resultView.UpdateResult(isPass, string.Format(i18n.GetString(333), hero.Player.coins), string.Format(i18n.GetString(334), levelInfo.ConditionPass));
	}
	
	private void UpdateResult4Survivor(LevelInfo levelInfo)
	{
		CheckResult4More(levelInfo, hero, hero.Player.lifeCount);
		
		// The shown life count is capped at 3, but grading above uses the uncapped value.
		resultView.UpdateResult(isPass, string.Format(i18n.GetString(335), hero.Player.lifeCount > 3 ? 3 : hero.Player.lifeCount), string.Format(i18n.GetString(336), levelInfo.ConditionPass));
	}
	
	private void UpdateResult4Drift(LevelInfo levelInfo)
	{
		CheckResult4More(levelInfo, hero, hero.Player.driftDistance);
		
		resultView.UpdateResult(isPass, string.Format(i18n.GetString(337), Mathf.RoundToInt(hero.Player.driftDistance)), string.Format(i18n.GetString(338), levelInfo.ConditionPass));
	}
	
	/// <summary>
	/// Grades a lower-is-better result. Tiers are checked gold, silver, copper, and the first whose
	/// condition is positive and at least the result gives 3, 2 or 1 medals; e.g. rank 2 with gold
	/// 1, silver 2, copper 3 gives 2. A condition of 0 or less turns its tier off, and without
	/// IsPassSketchy the result is a fail with 0 medals.
	/// </summary>
	private void CheckResult4Less(LevelInfo levelInfo, ItemPlayerResultWidget playerResult, int result)
	{
		if (playerResult.IsPassSketchy)
		{
			if (levelInfo.ConditionGold > 0 && result <= levelInfo.ConditionGold)
			{
				isPass = true;
				medalCount = 3;
			}
			else if (levelInfo.ConditionSilver > 0 && result <= levelInfo.ConditionSilver)
			{
				isPass = true;
				medalCount = 2;
			}
			else if (levelInfo.ConditionCopper > 0 && result <= levelInfo.ConditionCopper)
			{
				isPass = true;
				medalCount = 1;
			}
			else
			{
				isPass = false;
				medalCount = 0;
			}
		}
		else
		{
			isPass = false;
			medalCount = 0;
		}
	}
	
	/// <summary>
	/// Higher-is-better counterpart: e.g. gold 300, silver 200, copper 100 and a result of 250
	/// gives 2 medals, and with gold 0 the gold tier is skipped. The int and float overloads are
	/// chosen by argument type and keep identical rules.
	/// </summary>
	private void CheckResult4More(LevelInfo levelInfo, ItemPlayerResultWidget playerResult, int result)
	{
		if (playerResult.IsPassSketchy)
		{
			if (levelInfo.ConditionGold > 0 && result >= levelInfo.ConditionGold)
			{
				isPass = true;
				medalCount = 3;
			}
			else if (levelInfo.ConditionSilver > 0 && result >= levelInfo.ConditionSilver)
			{
				isPass = true;
				medalCount = 2;
			}
			else if (levelInfo.ConditionCopper > 0 && result >= levelInfo.ConditionCopper)
			{
				isPass = true;
				medalCount = 1;
			}
			else
			{
				isPass = false;
				medalCount = 0;
			}
		}
		else
		{
			isPass = false;
			medalCount = 0;
		}
	}
	
	private void CheckResult4Less(LevelInfo levelInfo, ItemPlayerResultWidget playerResult, float result)
	{
		if (playerResult.IsPassSketchy)
		{
			if (levelInfo.ConditionGold > 0 && result <= levelInfo.ConditionGold)
			{
				isPass = true;
				medalCount = 3;
			}
			else if (levelInfo.ConditionSilver > 0 && result <= levelInfo.ConditionSilver)
			{
				isPass = true;
				medalCount = 2;
			}
			else if (levelInfo.ConditionCopper > 0 && result <= levelInfo.ConditionCopper)
			{
				isPass = true;
				medalCount = 1;
			}
			else
			{
				isPass = false;
				medalCount = 0;
			}
		}
		else
		{
			isPass = false;
			medalCount = 0;
		}
	}
	
	private void CheckResult4More(LevelInfo levelInfo, ItemPlayerResultWidget playerResult, float result)
	{
		if (playerResult.IsPassSketchy)
		{
			if (levelInfo.ConditionGold > 0 && result >= levelInfo.ConditionGold)
			{
				isPass = true;
				medalCount = 3;
			}
			else if (levelInfo.ConditionSilver > 0 && result >= levelInfo.ConditionSilver)
			{
				isPass = true;
				medalCount = 2;
			}
			else if (levelInfo.ConditionCopper > 0 && result >= levelInfo.ConditionCopper)
			{
				isPass = true;
				medalCount = 1;
			}
			else
			{
				isPass = false;
				medalCount = 0;
			}
		}
		else
		{
			isPass = false;
			medalCount = 0;
		}
	}
	
	public void ShowViewAfterResult()
	{
		// Called through ResultAnimationNotify when the result animation ends.
		GuideConstant.FinishGuideOne();
		
		bool canShowAfterResultView = true;
		// While the guide is unfinished, on a guide level with CurrentPayWay 11, an ungot special
		// gift is offered first and the rest of the view is held back. Both of its callbacks run
		// SpecialGiftConfirm, which offers the level gift afterwards.
		if (!GuideConstant.GuideFinished && resultInfo.LevelInfo.IsGuideLevel && Payment.CurrentPayWay == 11)
		{
			GiftInfo specialGift = GiftInfoModel.GetSpecialGiftInfo();
			if (!specialGift.IsGot)
			{
				canShowAfterResultView = false;
				
				resultView.Show4Gift();
				GiftController.Create(null, this, null, specialGift, null, resultView.mask.depth, SpecialGiftConfirm, SpecialGiftCancel, null);
			}
		}
		
		if (isPass)
		{
			// A pass maps Back to GetAward and the reward screen; a fail maps it to SelectLevel.
			delBack = GetAward;
			
			resultView.EnableAllButton();
			
			// On a pass only a superpack level gift is offered here, anchored at the super gift
			// button.
			if (canShowAfterResultView && GiftInfoModel.NeedShowGift(resultInfo.LevelInfo, false))
			{
				GiftInfo giftInfo = GiftInfoModel.GetGiftInfoById(resultInfo.LevelInfo.GiftId.Value);
				if (null != giftInfo && giftInfo.Type.Equals(GiftInfo.TypeEnum.superpack.ToString()))
				{
					resultView.Show4Gift();
					
					resultView.btnSuperGift.Show();
					
					GiftController.Create(null, this, null, giftInfo, null, resultView.mask.depth, resultView.Hide4Gift, resultView.Hide4Gift, resultView.btnSuperGift.transform.localPosition, null);
				}
			}
			
			// 提交对战成绩
			if (resultInfo.LevelInfo.IsBattleLevel)
			{
				GameSettings.AddCountLevelWin(resultInfo.LevelInfo);
				
				// Battle wins are counted every time, but uploaded only when RefreshLevelResult
				// returns true for this score and time.
				if (GameSettings.RefreshLevelResult(resultInfo.LevelInfo, hero.Score, hero.Time, false))
				{
					ResultUploadController.Create(this, resultInfo.LevelInfo, hero);
				}
			}
		}
		else
		{
			delBack = SelectLevel;
			if (resultInfo.LevelInfo.IsBattleLevel)
			{
				GameSettings.AddCountLevelLose(resultInfo.LevelInfo);
			}

			// On a fail the level gift of any type is offered, anchored only for a superpack, and
			// without a gift the lose view opens. Both are skipped while the special gift is
			// pending.
			if (canShowAfterResultView)
			{
				if (GiftInfoModel.NeedShowGift(resultInfo.LevelInfo, false))
				{
					resultView.Show4Gift();
					
					Vector3? point = null;
					GiftInfo giftInfo = GiftInfoModel.GetGiftInfoById(resultInfo.LevelInfo.GiftId.Value);
					if (null != giftInfo && giftInfo.Type.Equals(GiftInfo.TypeEnum.superpack.ToString()))
					{
						resultView.btnSuperGift.Show();
						
						point = resultView.btnSuperGift.transform.localPosition;
					}
					
					GiftController.Create(null, this, null, giftInfo, null, resultView.mask.depth, resultView.Hide4Gift, resultView.Hide4Gift, point, null);
					
					resultView.EnableAllButton();
				}
				else
				{
					resultView.ShowViewAfterLose(resultInfo.LevelInfo);
				}
			}
		}
	}

	public void SpecialGiftConfirm(GameObject button)
	{
		// Same gift offer as the fail branch of ShowViewAfterResult; with no gift to show, nothing
		// happens.
		if (GiftInfoModel.NeedShowGift(resultInfo.LevelInfo, false))
		{
			Vector3? point = null;
			GiftInfo giftInfo = GiftInfoModel.GetGiftInfoById(resultInfo.LevelInfo.GiftId.Value);
			if (null != giftInfo && giftInfo.Type.Equals(GiftInfo.TypeEnum.superpack.ToString()))
			{
				resultView.btnSuperGift.Show();
				
				point = resultView.btnSuperGift.transform.localPosition;
			}
			
			GiftController.Create(null, this, null, giftInfo, null, resultView.mask.depth, resultView.Hide4Gift, resultView.Hide4Gift, point, null);
			
			resultView.EnableAllButton();
		}
	}
	
	public void SpecialGiftCancel(GameObject button)
	{
		// Declining the special gift continues exactly like accepting it.
		SpecialGiftConfirm(button);
	}

    ////////////////////////////////////////////////////////////////////////////////////
    // Back
	
    public override void Back(GameObject button)
	{
		// delBack is set only in ShowViewAfterResult: during the result animation Back does nothing.
		if (null != delBack) {
			delBack(button);
		}
    }

    ////////////////////////////////////////////////////////////////////////////////////
    // public
    
    public ResultView ResultView
	{
		get { return resultView; }
	}
}

/// <summary>
/// Outcome of one race, filled by AnalyzeResult and read by the after-win screen; the coin awards
/// are derived on each read from the level's award data.
/// </summary>
public class ResultInfo
{
	private LevelInfo levelInfo;
	private int countMedalOld; // 原有的奖牌数
	private int countMedal; // 获取的奖牌数
	private int rank;
	private bool isBreakRecord;
	private int countCoinPickup; // 拾取金币数
	
	// 名次阶段奖励
	public int CoinRank
	{
		get
		{
			// The index passed is the number of missing medals: three medals read index 0, one
			// medal index 2, none index 3. LevelInfo must be set first.
			if (levelInfo.AwardInfo != null)
			{
				return levelInfo.AwardInfo.GetAward2Result(3 - countMedal);
			}
			return 0;
		}
	}
	
	// 破纪录奖励
	public int CoinBreak
	{
		get
		{
			// Nonzero only when the record was broken and the level has award data.
			if (isBreakRecord && levelInfo.AwardInfo != null)
			{
				return levelInfo.AwardInfo.Award2BreakRecord;
			}
			return 0;
		}
	}
	
	public LevelInfo LevelInfo 
	{
		set { this.levelInfo = value; }
		get { return this.levelInfo; }
	}
	
	public int CountMedalOld
	{
		set { this.countMedalOld = value; }
		get { return this.countMedalOld; }
	}
	
	public int CountMedal
	{
		set { this.countMedal = value; }
		get { return this.countMedal; }
	}
	
	public int Rank
	{
		set { this.rank = value; }
		get { return this.rank; }
	}
	
	public bool IsBreakRecord
	{
		set { this.isBreakRecord = value; }
		get { return this.isBreakRecord; }
	}
	
	public int CountCoinPickup
	{
		set { this.countCoinPickup = value; }
		get { return this.countCoinPickup; }
	}
}
