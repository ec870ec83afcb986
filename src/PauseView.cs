/*
 * The pause menu buttons: Awake sets their localized labels, and Start binds the delegates that
 * PauseController.Awake assigns.
 */
using UnityEngine;

public class PauseView : AbstractView {
	//==========inspector==========
	public LabelButtonWidget btnResume;
	public LabelButtonWidget btnRestart;
	public LabelButtonWidget btnSetting;
	public LabelButtonWidget btnQuit;
	
	//==========fields==========
	public UIEventListener.VoidDelegate delResume;
	public UIEventListener.VoidDelegate delRestart;
	public UIEventListener.VoidDelegate delSetting;
	public UIEventListener.VoidDelegate delQuit;
	
	//==========unity==========
	void Awake() {
		btnResume.SetLabel(i18n.GetString(317));
		btnRestart.SetLabel(i18n.GetString(318));
		btnSetting.SetLabel(i18n.GetString(319));
		btnQuit.SetLabel(i18n.GetString(320));
	}
	
	void Start() {
		// The delegates are read in Start rather than Awake because every Awake, PauseController's
		// included, has run before any Start.
		btnResume.SetDelegate(delResume);
		btnRestart.SetDelegate(delRestart);
		btnSetting.SetDelegate(delSetting);
		btnQuit.SetDelegate(delQuit);

		// Battle levels cannot be restarted from this menu.
		if (LevelInfoModel.GetSelected().IsBattleLevel) {
			btnRestart.Disabled(true);
		}
	}
}
