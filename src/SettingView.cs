/*
 * Lays out the settings screen's switches and buttons. Awake sets the localized labels. Start
 * wires the back, personal-info and restore delegates, which the controller assigns in its own
 * Awake, and hides the restore button. The Init methods, called from the controller's Start, bind
 * each switch's on and off delegates and set its state from GameSettings.
 */
using UnityEngine;

public class SettingView : AbstractView {
	
	public TitleBarNormalWidget titleBar;
	
	public SwitchButtonWidget btnControl;
	
	public SwitchButtonWidget btnView;
	
	public SwitchButtonWidget btnMusic;
	
	public SwitchButtonWidget btnSound;
	
	public SwitchButtonWidget btnMode;
	
	public LabelButtonWidget btnPersonalInfo;
	
	public LabelButtonWidget btnRestore;
	
	public UIEventListener.VoidDelegate delBack;
	
	public UIEventListener.VoidDelegate delShowPersonalInfo;
	
	public UIEventListener.VoidDelegate delRestore;
	
	
	private void Awake() {
		titleBar.SetTitle(i18n.GetString(410));
		btnControl.InitLabel(i18n.GetString(411), i18n.GetString(416), i18n.GetString(417));
		btnView.InitLabel(i18n.GetString(412), i18n.GetString(418), i18n.GetString(419));
		// The music, sound and fluency switches share the same on and off texts.
		btnMusic.InitLabel(i18n.GetString(413), i18n.GetString(420), i18n.GetString(421));
		btnSound.InitLabel(i18n.GetString(414), i18n.GetString(420), i18n.GetString(421));
		btnMode.InitLabel(i18n.GetString(415), i18n.GetString(420), i18n.GetString(421));
		btnPersonalInfo.SetLabel(i18n.GetString(423));
		btnRestore.SetLabel(i18n.GetString(424));
	}
	
	// Use this for initialization
	void Start () {
		titleBar.SetDelBack(delBack);
		btnPersonalInfo.SetDelegate(delShowPersonalInfo);
		btnRestore.SetDelegate(delRestore);
		
		btnRestore.gameObject.SetActive(false);
	}
	
	public void InitControlWay(UIEventListener.VoidDelegate delKey,
								UIEventListener.VoidDelegate delGravity) {
		btnControl.InitDelegate(delKey, delGravity);
		
		// Without a gravity sensor, key control is forced in GameSettings without reaching the
		// listener, and the switch is shown on and then disabled.
		if (!GameSettings.GravitySensorEnable) {
			GameSettings.ControlWay = 1;
		}
		
		int val = GameSettings.ControlWay;		
		if (val > 0) {			
			btnControl.TurnOn();
		} else {	
			btnControl.TurnOff();
		}
		
		if (!GameSettings.GravitySensorEnable) {
			btnControl.Disabled();
		}
	}
	
	public void InitDriveView(UIEventListener.VoidDelegate delStandard,
								UIEventListener.VoidDelegate delOverlook) {
		btnView.InitDelegate(delStandard, delOverlook);
		
		// Any value above 0, not only 1, shows the switch on.
		int val = GameSettings.DriveView;		
		if (val > 0) {			
			btnView.TurnOn();
		} else {	
			btnView.TurnOff();
		}
	}
	
	public void InitMusicSwitch(UIEventListener.VoidDelegate delOn,
								UIEventListener.VoidDelegate delOff) {
		btnMusic.InitDelegate(delOn, delOff);
		
		int val = GameSettings.MusicSwitch;
		if (val > 0) {			
			btnMusic.TurnOn();
		} else {	
			btnMusic.TurnOff();
		}
	}
	
	public void InitSoundSwitch(UIEventListener.VoidDelegate delOn,
								UIEventListener.VoidDelegate delOff) {
		btnSound.InitDelegate(delOn, delOff);
		
		int val = GameSettings.SoundSwitch;		
		if (val > 0) {			
			btnSound.TurnOn();
		} else {	
			btnSound.TurnOff();
		}
	}
	
	public void InitFluencySwitch(UIEventListener.VoidDelegate delOn,
								UIEventListener.VoidDelegate delOff) {
		btnMode.InitDelegate(delOn, delOff);
		
		int val = GameSettings.FluencySwitch;		
		if (val > 0) {			
			btnMode.TurnOn();
		} else {	
			btnMode.TurnOff();
		}
	}
}
