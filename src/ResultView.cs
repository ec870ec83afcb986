/*
 * Drives the race result screen. AddPlayerResult adds one row per racer and keeps the hero's row.
 * UpdateResult then picks the win or lose title, colours and buttons, and leaves every button
 * disabled; ShowViewAfterLose and ShowGuideResultLose enable them again. Other methods play win
 * sounds after given delays and move the scroll panel behind or in front of the gift popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class ResultView : AbstractView {
	
	public GameObject parentPan;
	
	public UITexture mask;
	
	public UISprite imgTitle;

	public UILabel labelResult;
	
	public UILabel labelCondition;
		
	public LabelButtonWidget btnSuperGift;
	
	public GameObject panPlayerList;
	
	public UIPanel viewScroll;
	
	public GameObject itemGird;

	public LabelButtonWidget btnGetAward;
	
	public LabelButtonWidget btnUpgrade;
	
	public LabelButtonWidget btnSelectLevel;
	
	public LabelButtonWidget btnRetry;
	
	public AudioSource soundResult;
	
	public AudioClip soundWin;
	
	public UIEventListener.VoidDelegate delSuperGift;
	
	public UIEventListener.VoidDelegate delGetAward;
	
	public UIEventListener.VoidDelegate delUpgrade;
	
	public UIEventListener.VoidDelegate delSelectLevel;
	
	public UIEventListener.VoidDelegate delRetry;
		
	private const string IMG_WIN 		= "img_win_title";
	
	private const string IMG_LOSE 		= "img_lose_title";
		
	private static Color COLOR_CONDITION_WIN 	= new Color(0, 0.6f, 1);
	
	private static Color COLOR_CONDITION_LOSE 	= new Color(1, 0, 0);

	private ItemPlayerResultWidget itemHero;
	
	private void Awake() {
		// Stretches the list's y position and the last clip-range component by the screen ratio;
		// with ratioChanged 1.5, a y of -100 becomes -150.
		viewScroll.transform.localPosition = Vector3.Scale(
			viewScroll.transform.localPosition, 
			new Vector3(1, Constant.ratioChanged, 1));
		viewScroll.clipRange = Vector4.Scale(
			viewScroll.clipRange, 
			new Vector4(1, 1, 1, Constant.ratioChanged));
		
		
		btnSuperGift.SetLabel(82);		
		btnGetAward.SetLabel(i18n.GetString(339));
		btnUpgrade.SetLabel(356);
		btnSelectLevel.SetLabel(i18n.GetString(357));	
		btnRetry.SetLabel(i18n.GetString(358));
		
		// Only turns the result sound on; with sound off it keeps its prefab state.
		if (GameSettings.SoundSwitch == 1) {
			soundResult.enabled = true;
		}
	}
	
	// Use this for initialization
	void Start () {	
		UMengConstant.CheckFirstEndRace();

		
		btnSuperGift.SetDelegate(delSuperGift);
	}
	
	public void AddPlayerResult(RaceRegister register, int index, int countTotal, int heroIndex) {
		ItemPlayerResultWidget item = ItemPlayerResultWidget.Create(itemGird, register, index, countTotal, 
			heroIndex);
		// UpdateResult and UpdateRecord read the hero's row, so the hero must be added before they
		// are called.
		if (register.vehicle.isHero) {
			this.itemHero = item;
		}
	}
		
	public void UpdateResult(bool isPass, string result, string condition) {		
		if (isPass) {
			imgTitle.spriteName = IMG_WIN;
			labelCondition.color = COLOR_CONDITION_WIN;
			
			btnGetAward.Show();
			btnGetAward.SetDelegate(delGetAward);
			
			btnUpgrade.Remove();
			btnSelectLevel.Remove();	
			btnRetry.Remove();
		} else {
			imgTitle.spriteName = IMG_LOSE;
			labelCondition.color = COLOR_CONDITION_LOSE;
			
			btnGetAward.Remove();
			
			// Guide levels remove the upgrade button; other lost levels show it.
			if (LevelInfoModel.GetSelected().IsGuideLevel) {
				btnUpgrade.Remove();
			} else {
				btnUpgrade.Show();
			}
			btnUpgrade.SetDelegate(delUpgrade);
			
			btnSelectLevel.Show();
			if (LevelInfoModel.GetSelected().IsBattleLevel) {
				btnSelectLevel.SetLabel(760);
			}
			btnSelectLevel.SetDelegate(delSelectLevel);
			
			btnRetry.Show();
			btnRetry.SetDelegate(delRetry);
		}
				
		if (null != result) {
			labelResult.gameObject.SetActive(true);
			// When a result text is given, the hero's IsPassSketchy chooses between that text and
			// fixed text 329.
			if(itemHero.IsPassSketchy) 
				labelResult.text = i18n.GetString(322) + result;
			else
				labelResult.text = i18n.GetString(322) + i18n.GetString(329);
		}
		
		if (null != condition) {
			labelCondition.gameObject.SetActive(true);
			labelCondition.text = i18n.GetString(323) + condition;
		}
		
		// Test levels center both labels and replace their texts, overriding what was set above.
		if (LevelInfoModel.GetSelected().IsTestLevel) {
			labelResult.pivot = UIWidget.Pivot.Center;
			labelCondition.pivot = UIWidget.Pivot.Center;
			
			labelResult.transform.localPosition = new Vector3(0, 
				labelResult.transform.localPosition.y, 
				labelResult.transform.localPosition.z);
			
			labelCondition.transform.localPosition = new Vector3(0, 
				labelCondition.transform.localPosition.y, 
				labelCondition.transform.localPosition.z);
			
			labelResult.text = i18n.GetString(324);
			labelCondition.text = i18n.GetString(325);
		}
						
		UnableAllButton();
	}
	
	public void UpdateRecord(bool isBreak) {
		itemHero.UpdateRecord(isBreak);
	}
		
	public void UnableAllButton() {
		// Unity's object bool test skips a missing or destroyed button.
		if (btnGetAward) {
			btnGetAward.Disabled(false);
		}
		if (btnUpgrade) {
			btnUpgrade.Disabled(false);
		}
		if (btnSelectLevel) {
			btnSelectLevel.Disabled(false);
		}
		if (btnRetry) {
			btnRetry.Disabled(false);
		}
	}
	
	public void EnableAllButton() {
		if (btnGetAward) {
			btnGetAward.Enabled(false);
		}
		if (btnUpgrade) {
			btnUpgrade.Enabled(false);
		}
		if (btnSelectLevel) {
			btnSelectLevel.Enabled(false);
		}
		if (btnRetry) {
			btnRetry.Enabled(false);
		}
	}
	
	public void ShowViewAfterLose(LevelInfo levelInfo) {
		if (levelInfo.IsRacingLevel) {
			LevelInfo firstLevel = LevelInfoModel.FirstLevelInfo;
			// Holds whenever the level's Id is at least the first level's: with first Id 1001,
			// level 1001 gives 1.
			if ((levelInfo.Id - firstLevel.Id + 1) >= 1) {
				AfterLoseController.Create(parentPan, itemHero);
			}
		}
		EnableAllButton();
	}
	
	public void ShowGuideResultLose() {
		ResultLoseGuide.Create(parentPan, mask.depth);
		EnableAllButton();
	}

	public void ShowGuideResultWin() {
		// Unlike the lose paths, leaves the buttons disabled.
		ResultWinGuide.Create(parentPan, mask.depth);
	}
	
	public void PlaySoundWin(float[] timeArray) {
		if (GameSettings.SoundSwitch == 1) {
			foreach (float f in timeArray) {
				// Each delay schedules its own call; the sound setting is checked only when
				// scheduling.
				Invoke("PlaySoundWinInvoke", f);
			}
		}
	}
	
	protected void PlaySoundWinInvoke() {
		// A new AudioSource per play lets overlapping sounds play together; each stays on the
		// object.
		AudioSource audio = gameObject.AddComponent<AudioSource>();
		audio.clip = soundWin;
		audio.playOnAwake = false;
		audio.Play();
	}
	
	public void Show4Gift() {
		// Depth -1 puts the list behind the gift popup; Hide4Gift restores 0 and hides the super
		// gift button once it is taken.
		viewScroll.depth = -1;
	}
	
	public void Hide4Gift(GameObject button) {
		viewScroll.depth = 0;
		if (GiftInfoModel.GetSuperGiftInfo().IsGot) {
			btnSuperGift.Hide();
		}
	}
	
	public ItemPlayerResultWidget ItemHero {
		get {
			return itemHero;
		}
	}
}
