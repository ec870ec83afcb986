/*
 * Runs the options screen. Create instantiates and places the view, and Init wires five tabs to
 * setting, profile, help and about widgets plus a feedback action. The widgets are built on first
 * use. Back slides the screen out and restores the views hidden on entry. Each tab handler hides
 * every widget first, so only one shows at a time. A ViewPause-tagged object marks a race.
 */
using UnityEngine;

public class OptionController : AbstractController {
	//==========fields==========
	//common
	private CommonController commonController;

	//race
	private bool isRacing;

	//view
	private OptionView optionView;
	private ItemSettingWidget itemSettingWidget;
	/// <summary>
	/// This field is static, so it outlives each screen. Init resets it to null, so a listener only
	/// reaches the setting widget if it is set after Init and before the Setting tab first builds
	/// that widget.
	/// </summary>
	private static ItemSettingWidget.SettingChangedListener settingListener;
	private ItemProfileWidget itemProfileWidget;
	private ItemHelpWidget itemHelpWidget;
	private ItemAboutWidget itemAboutWidget;

	//data
	public static int[] TAB_TITLE_ARRAY = { 410, 425, 428, 393, 455 };

	//==========unity==========
	void Awake() {
		optionView = GetComponent<OptionView>();
		// This is set in Awake so it is in place before OptionView.Start hands it to the title
		// bar.
		optionView.delBack = Back;
	}

	void Start() {
		//race
		if (null != GameObject.FindGameObjectWithTag("ViewPause")) {
			isRacing = true;
		} else {
			isRacing = false;
		}

		//common
		if (null != commonController) {
			commonController.HideCarView();
		}
	}

	//==========method==========
	public static void SetSettingListener(ItemSettingWidget.SettingChangedListener listener) {
		OptionController.settingListener = listener;
	}
	#region sub item method
	private void ShowSetting(GameObject button) {
		HideAll();

		if (null != itemSettingWidget) {
			itemSettingWidget.Show();
		} else {
			// The widget is built on first use and then reused through Show, so its state persists
			// across tab switches.
			itemSettingWidget = ItemSettingWidget.Create(gameObject, settingListener);
		}
	}

	private void ShowProfile(GameObject button) {
		HideAll();

		if (null != itemProfileWidget) {
			itemProfileWidget.Show();
		} else {
			itemProfileWidget = ItemProfileWidget.Create(gameObject);
		}
	}

	private void ShowHelp(GameObject button) {
		HideAll();

		if (null != itemHelpWidget) {
			itemHelpWidget.Show();
		} else {
			itemHelpWidget = ItemHelpWidget.Create(gameObject);
		}
	}

	private void ShowAbout(GameObject button) {
		HideAll();

		if (null != itemAboutWidget) {
			itemAboutWidget.Show();
		} else {
			itemAboutWidget = ItemAboutWidget.Create(gameObject);
		}
	}

	private void ShowFeedback(GameObject button) {
		//检查是否第一次积极反馈
		UMengConstant.CheckFirstFeedbackView();

		HideAll();

		if (isRacing) {
			ShowFeedbackInvoke();
		} else {
			// Outside a race, feedback opens after a 0.5 second delay. Invoke looks the method up
			// by name, so renaming ShowFeedbackInvoke breaks this call.
			Invoke("ShowFeedbackInvoke", 0.5f);
		}
	}
	protected void ShowFeedbackInvoke() {
		PlatformUtil.ShowFeedBack();
	}

	private void HideAll() {
		if (null != itemSettingWidget) {
			itemSettingWidget.Hide();
		}

		if (null != itemProfileWidget) {
			itemProfileWidget.Hide();
		}

		if (null != itemHelpWidget) {
			itemHelpWidget.Hide();
		}

		if (null != itemAboutWidget) {
			itemAboutWidget.Hide();
		}
	}
	#endregion

	public void Init(int index, CommonController commonController) {
		//隐藏LevelView
		HideLevelView();
		DisableStoreView();

		this.commonController = commonController;
		settingListener = null;

		//注册按钮响应方法
		optionView.SetDelegate((int)OptionEnum.SETTING, ShowSetting);
		optionView.SetDelegate((int)OptionEnum.PROFILE, ShowProfile);
		optionView.SetDelegate((int)OptionEnum.HELP, ShowHelp);
		optionView.SetDelegate((int)OptionEnum.ABOUT, ShowAbout);
		optionView.SetDelegate((int)OptionEnum.FEEDBACK, ShowFeedback);

		optionView.SetSelected(index);
	}

	public override void Back(GameObject button) {
		// Invoke counts scaled time, so while the game is paused or slowed the delayed call would
		// lag or never fire; leave at once without the slide.
		if (Time.timeScale < 1f) {
			BackInvoke();
		} else {
			MoveOut();
			Invoke("BackInvoke", 0.1f);
		}
	}
	protected void BackInvoke() {
		ShowLevelView();
		EnableStoreView();

		if (null != itemSettingWidget) {
			// Only the setting and profile widgets get Callback, and only if their tab was opened
			// at least once.
			itemSettingWidget.Callback();
		}

		if (null != itemProfileWidget) {
			itemProfileWidget.Callback();
		}

		// The car view returns only when a common controller exists, IsNeedSwitchCarView is true
		// and no ViewStore-tagged object is found.
		if (null != commonController && IsNeedSwitchCarView() && (null == GameObject.FindGameObjectWithTag("ViewStore"))) {
			commonController.ShowCarView();
		}
		
		Remove();
	}

	//==========static==========
	public static OptionController Create(AbstractController controller, int index, CommonController commonController){
		GameObject viewOption = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewOption"));
		GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");

		viewOption.transform.parent = panelRoot.transform.parent;

		// Without a SwitchWidget, or when the time scale is below 1, the view sits at PanelRoot's
		// position with no animation. Otherwise it starts at posOut.
		SwitchWidget switchWidget = viewOption.GetComponent<SwitchWidget>();
		if (null == switchWidget) {
			viewOption.transform.localPosition = panelRoot.transform.localPosition;
		} else {
			if (Time.timeScale < 1f) {
				viewOption.transform.localPosition = panelRoot.transform.localPosition;
				switchWidget.enabled = false;
			} else {
				//目标位置
				viewOption.transform.localPosition = switchWidget.posOut;
			}
		}
		viewOption.transform.localScale = panelRoot.transform.localScale;
		viewOption.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

		viewOption.GetComponent<OptionController>().Init(index, commonController);
		controller.PushView(viewOption.GetComponent<OptionController>());
		return viewOption.GetComponent<OptionController>();
	}

	//移动！。。。
	public void MoveOut() {
		SwitchWidget switchWidget = GetComponent<SwitchWidget>();
		if (null != switchWidget) {
			switchWidget.Out();
		}
	}

	/// <summary>
	/// The values 0 to 4 index tabArray in OptionView; DEFAULT is an alias of SETTING (0).
	/// </summary>
	public enum OptionEnum {
		SETTING,
		PROFILE,
		HELP,
		ABOUT,
		FEEDBACK,
		DEFAULT = SETTING
	}
}
