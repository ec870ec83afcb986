/*
 * Drives the settings panel's switches. Init binds each switch to an on/off callback pair and sets
 * its state from GameSettings, treating a value above zero as on. Each callback applies any
 * immediate effect, writes the new value to GameSettings and forwards the key and value to the
 * SettingChangedListener; Callback forwards the back action the same way.
 */
using UnityEngine;

public class ItemSettingWidget : AbstractWidget {

	private GameObject soundBackground;
	
	public SwitchButtonWidget btnControl;
	public SwitchButtonWidget btnView;
	public SwitchButtonWidget btnMusic;
	public SwitchButtonWidget btnSound;
	public SwitchButtonWidget btnMode;
	public LabelButtonWidget btnGuide;
	public LabelButtonWidget btnPersonalInfo;
	public LabelButtonWidget btnRestore;
    public ItemSettingWidget.SettingChangedListener settingChangeListener;

    /// <summary>
    /// True when an object tagged ViewPause exists at Awake; the music callbacks then leave the
    /// background audio alone.
    /// </summary>
    private bool isRacing = true;

    /// <summary>
    /// Runs during Create's Instantiate, before Init, so labels are in place before callbacks are
    /// bound.
    /// </summary>
    private void Awake() {
		btnRestore.gameObject.SetActive(false);
        soundBackground = GameObject.FindGameObjectWithTag("SoundBackground");
        if(GameObject.FindGameObjectWithTag("ViewPause")) {
            isRacing = true;
        }
        else {
            isRacing = false;
        }
        btnControl.InitLabel(i18n.GetString(411), i18n.GetString(416), i18n.GetString(417));
        btnView.InitLabel(i18n.GetString(412), i18n.GetString(418), i18n.GetString(419));
        btnMusic.InitLabel(i18n.GetString(413), i18n.GetString(420), i18n.GetString(421));
        btnSound.InitLabel(i18n.GetString(414), i18n.GetString(420), i18n.GetString(421));
        btnMode.InitLabel(i18n.GetString(415), i18n.GetString(420), i18n.GetString(421));
        btnGuide.SetLabel(422);
        btnPersonalInfo.SetLabel(i18n.GetString(423));
        btnRestore.SetLabel(i18n.GetString(424));
	}

    public override void Start() {
    	UMengConstant.CheckFirstSettingView();
    }
	
	// 控制方式
	public void InitControlWay(UIEventListener.VoidDelegate delKey, UIEventListener.VoidDelegate delGravity) {
		btnControl.InitDelegate(delKey, delGravity);
		
		//假如没有重力感应，强制使用触屏
        if(!GameSettings.GravitySensorEnable) {
            GameSettings.ControlWay = 1;
        }
			
		int controlWay = GameSettings.ControlWay;
        if(controlWay > 0) {
            btnControl.TurnOn();
        }
        else {
            btnControl.TurnOff();
        }
		
        //假如没有重力感应，禁止使用重力感应
        if(!GameSettings.GravitySensorEnable) {
	        btnControl.Disabled();
        }
	}
	
	// 视野
	public void InitDriveView(UIEventListener.VoidDelegate delStandard, UIEventListener.VoidDelegate delOverlook) {
		btnView.InitDelegate(delStandard, delOverlook);
		
		int driveView = GameSettings.DriveView;
		if(driveView > 0) {
			btnView.TurnOn();
		}
		else {
			btnView.TurnOff();
		}
	}

	// 音乐开关
	public void InitMusicSwitch(UIEventListener.VoidDelegate delOn, UIEventListener.VoidDelegate delOff) {
		btnMusic.InitDelegate(delOn, delOff);
		
		int musicSwitch = GameSettings.MusicSwitch;
		if(musicSwitch > 0) {
			btnMusic.TurnOn();
		}
		else {
			btnMusic.TurnOff();
		}
		
	}
	
	// 音效开关
	public void InitSoundSwitch(UIEventListener.VoidDelegate delOn, UIEventListener.VoidDelegate delOff) {
		btnSound.InitDelegate(delOn, delOff);
		
		int soundSwitch = GameSettings.SoundSwitch;
		if(soundSwitch > 0) {
			btnSound.TurnOn();
		}
		else {
			btnSound.TurnOff();
		}
	}
	
	// 流畅模式
	public void InitFluencySwitch(UIEventListener.VoidDelegate delOn, UIEventListener.VoidDelegate delOff) {
		btnMode.InitDelegate(delOn, delOff);
		
		int fluencySwitch = GameSettings.FluencySwitch;
		if(fluencySwitch > 0) {
			btnMode.TurnOn();
		}
		else {
			btnMode.TurnOff();
		}
	}

    /**********************以下实现切换/回调********************/
    
    public void ControlKey(GameObject button) {
        // ControlWay 1 pairs with the key callback and 0 with gravity, matching the on/off mapping
        // in InitControlWay.
        GameSettings.ControlWay = 1;
        WriteSettingInt(GameData.GameDataEnum.control_way.ToString(), GameSettings.ControlWay);
    }
    
    public void ControlGravity(GameObject button) {
        GameSettings.ControlWay = 0;
        WriteSettingInt(GameData.GameDataEnum.control_way.ToString(), GameSettings.ControlWay);
    }
    
    public void DriveViewStandard(GameObject button) {
        GameSettings.DriveView = 1;
        WriteSettingInt(GameData.GameDataEnum.drive_view.ToString(), GameSettings.DriveView);
    }
    
    public void DriveViewOverlook(GameObject button) {
        GameSettings.DriveView = 0;
        WriteSettingInt(GameData.GameDataEnum.drive_view.ToString(), GameSettings.DriveView);
    }
    
    public void MusicSwitchOn(GameObject button) {
        // The background track is played or stopped only outside a race and only if a
        // SoundBackground object was found.
        if(null != soundBackground && !isRacing) {
            soundBackground.GetComponent<TweenVolume>().enabled = true;
            soundBackground.audio.Play();
        }
        
        GameSettings.MusicSwitch = 1;
        WriteSettingInt(GameData.GameDataEnum.music_switch.ToString(), GameSettings.MusicSwitch);
    }
    
    public void MusicSwitchOff(GameObject button) {
        if(null != soundBackground && !isRacing) {
            soundBackground.audio.Stop();
        }
        
        GameSettings.MusicSwitch = 0;
        WriteSettingInt(GameData.GameDataEnum.music_switch.ToString(), GameSettings.MusicSwitch);
    }
    
    public void SoundSwitchOn(GameObject button) {
        // Effects are muted through NGUI's global sound volume: 1 for on, 0 for off.
        NGUITools.soundVolume = 1.0f;
        GameSettings.SoundSwitch = 1;
        WriteSettingInt(GameData.GameDataEnum.sound_switch.ToString(), GameSettings.SoundSwitch);
    }
    
    public void SoundSwitchOff(GameObject button) {
        NGUITools.soundVolume = 0.0f;
        GameSettings.SoundSwitch = 0;
        WriteSettingInt(GameData.GameDataEnum.sound_switch.ToString(), GameSettings.SoundSwitch);
    }
    
    public void FluencySwitchOn(GameObject button) {
    	// Fluency on selects quality level 1; off selects level 2.
    	QualitySettings.SetQualityLevel(1);
        GameSettings.FluencySwitch = 1;
        WriteSettingInt(GameData.GameDataEnum.fluency_switch.ToString(), GameSettings.FluencySwitch);
    }
    
    public void FluencySwitchOff(GameObject button) {
    	QualitySettings.SetQualityLevel(2);
        GameSettings.FluencySwitch = 0;
        WriteSettingInt(GameData.GameDataEnum.fluency_switch.ToString(), GameSettings.FluencySwitch);
    }
    
    private void ShowGuide(GameObject button) {
    	LevelInfoModel.PlayLevelGuide(true);
    }
    
    private void ShowPersonalInfo(GameObject button) {
        // Acts only when the parent holds an OptionView, which is then switched to the profile
        // tab.
        OptionView optionView = transform.parent.GetComponent<OptionView>();
        if(null != optionView)
        {
            optionView.SetSelected((int)OptionController.OptionEnum.PROFILE);
        }
    }
    
    private void Restore(GameObject button) {
    }
    
    protected void RestoreFinish() {
        ComponentConstant.RemoveDialogLoading();
    }

    /// <summary>
    /// This only notifies the listener with the key and value; with no listener the change lives
    /// only in GameSettings and its live effect.
    /// </summary>
    private void WriteSettingInt(string key, int val) {
        if(settingChangeListener != null) {
            settingChangeListener.OnSettingChanged(key, val);
        }
    }

    public void Init(ItemSettingWidget.SettingChangedListener listener) {
        AdaptView();
        this.settingChangeListener = listener;
        
        InitControlWay(ControlKey, ControlGravity);
        InitDriveView(DriveViewStandard, DriveViewOverlook);
        InitMusicSwitch(MusicSwitchOn, MusicSwitchOff);
        InitSoundSwitch(SoundSwitchOn, SoundSwitchOff);
        InitFluencySwitch(FluencySwitchOn, FluencySwitchOff);
        
        btnGuide.SetDelegate(ShowGuide);
        btnPersonalInfo.SetDelegate(ShowPersonalInfo);
        btnRestore.SetDelegate(Restore);
    }
    

    /// <summary>
    /// Forwards the back action to the listener, if one is set.
    /// </summary>
    public void Callback() {
        if(settingChangeListener != null) {
            settingChangeListener.OnSettingBack();
        }
    }

    
    /// <summary>
    /// Loads the prefab, matches the parent's scale and rotation, and runs Init before returning
    /// the instance.
    /// </summary>
    public static ItemSettingWidget Create(GameObject parent, ItemSettingWidget.SettingChangedListener listener) {
        GameObject go = (GameObject) Object.Instantiate(Resources.Load("Prefab/Component/ItemSetting"));
        go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        go.transform.localScale = parent.transform.localScale;
        go.transform.localEulerAngles = parent.transform.localEulerAngles;
        ItemSettingWidget instance = go.GetComponent<ItemSettingWidget>();
        instance.Init(listener);
        return instance;
    }

    /// <summary>
    /// Receives each change as a GameDataEnum key name with its int value, plus the back action.
    /// </summary>
    public interface SettingChangedListener {
        void OnSettingChanged(string key, int val);
        void OnSettingBack();
    }
}
