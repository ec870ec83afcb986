/*
 * Intro panel shown before a race. Start fills the title, pass condition, suggested prop and mode
 * image from the level's mode, and hooks the first animation's handler to ShowPanel, which reveals
 * the panel and later the buttons. Update drives the animations from real time and counts down a
 * five-second skip timer that calls Skip when it expires. Skip and NotShowAgain invoke the handler
 * given to Setup. Suspend and Continue pause everything without counting the paused time.
 */
using UnityEngine;

public class RaceUI_ModeInfo : MonoBehaviour
{
	private const int SUG_INDEX = 3;
	public GameObject rootPanel;

	public UITexture texMode;
	public UILabel labelModeTip;

	public UISprite imgTitle;
	public UILabel labelTitle;
	public UILabel labelCodition;
	public UILabel labelSuggest;
	public UISprite spriteSuggest;
	public GameObject btnHide;
	public GameObject btnSkip;
	
	public UILabel btnSkipLabel;
	public UILabel btnHideLabel;
	public AnimationTransform[] animationTransforms;
	
	string strCodition;
	string strSuggest;
	string spriteSuggestName;
	float lastTime;
	float passTime;
	float deltaTime;
	bool suspended;
	
	float currentTimeout;
	/// <summary>
	/// Whole seconds left on the skip timer, as last written to the button label.
	/// </summary>
	int savedTimeoutInt;

	RaceConst.RandomProperty propType;
	
	UIEventListener.VoidDelegate handler;

	public static RaceUI_ModeInfo instance;
	
	[HideInInspector]
	public bool aninmationFinished = false;
	
	void Start()
		{
		lastTime = Time.realtimeSinceStartup;
		passTime = 0;
		
		string img = null;
		// Each listed mode sets its condition text, suggested prop and image. Any other mode
		// leaves img and strCodition null.
		switch(RaceManager.levelConfig.mode)
			{
		case RaceConst.MODE_COIN:
			strCodition = string.Format(i18n.GetString(209), RaceManager.levelConfig.conditionPass );
			propType = RaceConst.RandomProperty.MANGENT;
			img = "img_coin";
			labelModeTip.text = i18n.GetString(217);
			break;
		case RaceConst.MODE_DRIFT:
			strCodition = string.Format(i18n.GetString(211), RaceManager.levelConfig.conditionPass);
			propType = RaceConst.RandomProperty.NONE;
			img = "img_drift";
			labelModeTip.text = i18n.GetString(219);
			break;
		case RaceConst.MODE_IMPACT:
			strCodition = string.Format(i18n.GetString(208), RaceManager.levelConfig.conditionPass);
			propType = RaceConst.RandomProperty.POWER;
			img = "img_impact";
			labelModeTip.text = i18n.GetString(216);
			break;
		case RaceConst.MODE_SURVIVAL:
			strCodition = string.Format(i18n.GetString(210), RaceManager.levelConfig.conditionPass);
			propType = RaceConst.RandomProperty.POWER;
			img = "img_survivor";
			labelModeTip.text = i18n.GetString(218);
			break;
		case RaceConst.MODE_CIRCUIT:
			strCodition = string.Format(i18n.GetString(206), RaceManager.levelConfig.conditionPass);
			propType = RaceConst.RandomProperty.NITRO;
			img = "img_rank";
			labelModeTip.text = i18n.GetString(214);
			break;
		case RaceConst.MODE_TIMEATTACK:
			// Time attack formats conditionPass as a time string instead of a plain number.
			strCodition = string.Format(i18n.GetString(207), Utils.ConvertTime2String(RaceManager.levelConfig.conditionPass));
			propType = RaceConst.RandomProperty.NITRO;
			img = "img_time";
			labelModeTip.text = i18n.GetString(215);
			break;
			}
		imgTitle.spriteName = RaceConst.raceLevelIcons[RaceManager.levelConfig.mode];
		labelTitle.text = RaceConst.GetRaceModeName(RaceManager.levelConfig.mode);
		labelCodition.text = strCodition;
		GetPropInfo(propType);
		labelSuggest.text = strSuggest;
		spriteSuggest.spriteName = spriteSuggestName;
		
		texMode.mainTexture = Resources.Load("Textures/" + img) as Texture2D;
				
		// btnHide is loaded invisible, show them after the animation finished
		animationTransforms[0].handler = ShowPanel;
		}
	
	public void ShowPanel(GameObject go, bool state)
		{
		// Called with false to show the root panel. Called with true when the animation finishes,
		// which labels the buttons and shows them unless this is the mode's first race, then
		// starts the skip timer.
		if(!state)
			{
			rootPanel.SetActive(true);
			}
		else
			{
			bool showButton = !GameSettings.GetFirstRaceOfMode(RaceManager.levelConfig.mode);
			
			btnHideLabel.text = i18n.GetString(213);
			btnSkipLabel.text = i18n.GetString(212) + "(5)";
			EnableSkipButton(showButton);
			aninmationFinished = true;
			}
		}
	
	public void EnableSkipButton(bool show)
		{
		btnHide.SetActive(show);
		btnSkip.SetActive(show);
		// Restarting at 5 with savedTimeoutInt 0 makes the next Update relabel the button: after
		// 0.02 seconds the timer is 4.98, its integer 4 differs from 0, and the label reads (5).
		currentTimeout = 5f;
		savedTimeoutInt = 0;
		}
	
	public void Skip()
		{
		// Jumping to 5.5 moves the animation clock past the 2.2–5 second hold where Update stops
		// advancing it.
		passTime = 5.5f;
		btnHide.SetActive(false);
		btnSkip.SetActive(false);
		if(handler != null)
			handler(null);
		}
	
	public void NotShowAgain()
		{
		GameSettings.SetSkipModeIntroduce(RaceManager.levelConfig.mode, true);
		Skip();
		}
		
	public void GetPropInfo(RaceConst.RandomProperty type)
		{
		switch(type)
			{
			case RaceConst.RandomProperty.MANGENT:
				spriteSuggestName = "item_magnet";
				strSuggest = string.Format(i18n.GetString(220), i18n.GetString(10));
				break;
			case RaceConst.RandomProperty.NITRO:
				spriteSuggestName = "item_n2o";
				strSuggest = string.Format(i18n.GetString(220), i18n.GetString(8));
				break;
			case RaceConst.RandomProperty.POWER:
				spriteSuggestName = "item_dash";
				strSuggest = string.Format(i18n.GetString(220), i18n.GetString(9));
				break;
			default:
				spriteSuggestName = null;
				strSuggest = null;
				break;
			}
		}

	public void Setup(UIEventListener.VoidDelegate showHandler)
		{
		handler = showHandler;
		instance = this;
		aninmationFinished = false;
		}
	
	private void OnDestroy()
		{
		instance = null;
		// Marks the mode as played, so later intros for it show the buttons.
		GameSettings.SetFirstRaceOfMode(RaceManager.levelConfig.mode, false);
		}
	
	void Update ()
		{
		if(suspended)
			return;
		
		// Real time is used, so the timer and animations are unaffected by the game's time scale.
		deltaTime = Time.realtimeSinceStartup - lastTime;
		if(currentTimeout > 0)
			{
			currentTimeout -= deltaTime;
			if(savedTimeoutInt != (int)currentTimeout)
				{
				savedTimeoutInt = (int)currentTimeout;
				btnSkipLabel.text = i18n.GetString(212) + "(" + (savedTimeoutInt + 1) + ")";
				}
			// The timer runs whether or not the buttons are shown, but it auto-skips only while
			// btnSkip is visible.
			if(currentTimeout < 0 && btnSkip.activeSelf)
				Skip();
			}
		// lastTime advances before the early returns, so dropped or held frames do not pile up
		// into the next delta.
		lastTime += deltaTime;
		
		// A frame longer than 0.2 seconds is left out of the animation clock rather than making it
		// jump.
		if(deltaTime > 0.2f)
			return;
		
		// The animation freezes once passTime reaches 2.2 and stays there until Skip sets it to
		// 5.5.
		if(passTime >= 2.2f && passTime <= 5f)
			return;
		
		passTime += deltaTime;
		for (int i = 0; i < animationTransforms.Length; ++i)
				animationTransforms[i].Update(passTime);
		}
	
	public void Suspend()
		{
		suspended = true;
		}
	
	public void Continue()
		{
		suspended = false;
		// Resetting lastTime keeps the paused interval out of the next delta.
		lastTime = Time.realtimeSinceStartup;
		}
}
