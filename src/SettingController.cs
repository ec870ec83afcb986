/*
 * Backs the settings screen. Create loads the prefab, stores the after-back callback and the
 * parent, and pushes onto the parent; with no parent, Start pushes the controller itself and
 * Update runs the base handling. Start hands each toggle pair to SettingView, and each handler
 * updates GameSettings, applies its side effect and reports the new value to the listener.
 */
using UnityEngine;

public class SettingController : AbstractController {
	
	private SettingView settingView;
	
	private AbstractController parentController;
	
	public UIEventListener.VoidDelegate delAfterBack;

	/// <summary>
	/// Receives every changed value and the back event; without it, changes live only in
	/// GameSettings.
	/// </summary>
	public SettingChangedListener settingChangeListener;
	
	private GameObject soundBackground;
	
	/// <summary>
	/// While true, background music is not started or stopped and Back does not remove the screen.
	/// </summary>
	public bool isRacing = true;
		
	private void Awake() {
		settingView = GetComponent<SettingView>();
		soundBackground = GameObject.FindGameObjectWithTag("SoundBackground");
		settingView.delBack = Back;
		settingView.delShowPersonalInfo = ShowPersonalInfo;
		settingView.delRestore = Restore;
	}
	
	// Use this for initialization
	void Start () {
		// Create sets the parent before this runs, since Start comes later than the instantiating
		// call.
		if (null == parentController) {
			PushView(this);
		}
		settingView.InitControlWay(ControlKey, ControlGravity);
		settingView.InitDriveView(DriveViewStandard, DriveViewOverlook);
		settingView.InitMusicSwitch(MusicSwitchOn, MusicSwitchOff);
		settingView.InitSoundSwitch(SoundSwitchOn, SoundSwitchOff);
		settingView.InitFluencySwitch(FluencySwitchOn, FluencySwitchOff);
	}
	
	public override void Update() {
		if (null == parentController) {
			base.Update();
		}
	}
	
	public void ControlKey(GameObject button) {
		// 1 selects keys and 0 gravity; SettingView shows the switch on for any value above 0.
		GameSettings.ControlWay = 1;
		WriteSettingInt("control_way", GameSettings.ControlWay);
	}
	
	public void ControlGravity(GameObject button) {
		GameSettings.ControlWay = 0;
		WriteSettingInt("control_way", GameSettings.ControlWay);
	}
	
	public void DriveViewStandard(GameObject button) {
		GameSettings.DriveView = 1;
		WriteSettingInt("drive_view", GameSettings.DriveView);
	}
	
	public void DriveViewOverlook(GameObject button) {
		GameSettings.DriveView = 0;
		WriteSettingInt("drive_view", GameSettings.DriveView);
	}
		
	public void MusicSwitchOn(GameObject button) {
		if (null != soundBackground && !isRacing) {
			// Re-enables the volume tween before playing.
			soundBackground.GetComponent<TweenVolume>().enabled = true;
			soundBackground.audio.Play();
		}
		GameSettings.MusicSwitch = 1;
		WriteSettingInt("music_switch", GameSettings.MusicSwitch);
	}
	
	public void MusicSwitchOff(GameObject button) {
		if (null != soundBackground && !isRacing) {
			soundBackground.audio.Stop();
		}
		GameSettings.MusicSwitch = 0;
		WriteSettingInt("music_switch", GameSettings.MusicSwitch);
	}
	
	public void SoundSwitchOn(GameObject button) {
		NGUITools.soundVolume = 1;
		GameSettings.SoundSwitch = 1;
		WriteSettingInt("sound_switch", GameSettings.SoundSwitch);
	}
	
	public void SoundSwitchOff(GameObject button) {
		NGUITools.soundVolume = 0;
		GameSettings.SoundSwitch = 0;
		WriteSettingInt("sound_switch", GameSettings.SoundSwitch);
	}
	
	public void FluencySwitchOn(GameObject button) {
		// Fluency on picks quality level 1; off picks 2.
		QualitySettings.SetQualityLevel(1);
		GameSettings.FluencySwitch = 1;
		WriteSettingInt("fluency_switch", GameSettings.FluencySwitch);
	}
	
	public void FluencySwitchOff(GameObject button) {
		QualitySettings.SetQualityLevel(2);
		GameSettings.FluencySwitch = 0;
		WriteSettingInt("fluency_switch", GameSettings.FluencySwitch);
	}
	
	/// <summary>
	/// Runs the after-back callback with null, removes the screen only outside a race, then tells
	/// the listener.
	/// </summary>
	public override void Back (GameObject button)
	{
		if (null != delAfterBack) {
			delAfterBack(null);
		}
		if (!isRacing) {
			Remove();
		}
		
		if (settingChangeListener != null) {
			settingChangeListener.OnSettingBack();
		}
	}
	
	private void ShowPersonalInfo(GameObject button) {
		// Personal info opens over the parent, or over this screen when it has none.
		AbstractController parent = parentController;
		if (null == parent) {
			parent = this;
		}
		PersonalInfoController.Create(parent, null);		
	}
	
	private void Restore(GameObject button) {
	}
	
	protected void RestoreFinish() {
		ComponentConstant.RemoveDialogLoading();
	}
	
	public static SettingController Create(AbstractController parent, UIEventListener.VoidDelegate del) {
		GameObject view = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewSetting"));
		
		SettingController controller = view.GetComponent<SettingController>();
		
		controller.SetDelAfterBack(del);
		
		controller.SetParentController(parent);
		
		if(null != parent) {
			parent.PushView(controller);		
		}
						
		return controller;
	}
	
	/// <summary>
	/// Stores nothing itself; saving is up to the listener, so with none the value is kept only in
	/// GameSettings.
	/// </summary>
	private void WriteSettingInt(string key, int val) {	
		if (settingChangeListener != null) {
			settingChangeListener.OnSettingChanged(key, val);
		}
	}
	
	public void SetParentController(AbstractController controller) {
		this.parentController = controller;
	}
	
	public void SetDelAfterBack(UIEventListener.VoidDelegate del) {
		this.delAfterBack = del;
	}
	
	public interface SettingChangedListener {
		void OnSettingChanged(string key, int val);
		void OnSettingBack();
	}
}
