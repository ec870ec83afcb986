using UnityEngine;

/// <summary>
/// The race HUD: the mode's name, tip and counter, the time, lap and life labels, the prop items,
/// the turn keys and the camera, input and pause buttons. It starts the race once the mode
/// introduction is skipped, runs the level mode every frame, shows the pause menu on pause and the
/// result once the race has finished. The tutorial steps read and drive it.
/// </summary>
public class RaceUI_NGUI : RaceUIBase, SettingController.SettingChangedListener
{
    /// <summary>
    /// Where the prop items sit: with the on-screen keys the nitro and the magnet stand above the
    /// keys, when tilting they take the keys' corners; the dash stays in place.
    /// </summary>
    public static Vector3 input_position_nitro = new Vector3(310f, -40f, 0f);
    public static Vector3 input_position_super = new Vector3(310f, 70f, 0f);
    public static Vector3 input_position_magnent = new Vector3(-310f, -40f, 0f);
    public static Vector3 sensor_position_nitro = new Vector3(310f, -170f, 0f);
    public static Vector3 sensor_position_magnent = new Vector3(-310f, -170f, 0f);

    /// <summary>
    /// Seconds between the end of the race and the result.
    /// </summary>
    private const float RESULT_DELAY = 1.5f;

    public UILabel labelRaceMode;
    public UISprite spriteRaceMode;
    public UILabel labelRaceTip;
    public UILabel labelPosition;
    public UILabel labelPositionTotal;
    public UILabel labelRaceLeftTime;
    public GameObject label10Sec;
    public UISprite spriteLifeCount;
    public GameObject infoPanel;
    public UILabel labelLap;
    public UILabel labelLapTime;

    public RaceUI_Button btnPause;
    public RaceUI_Button btnCamera;
    public RaceUI_Button btnSwitchInput;
    public RaceUI_ItemProgress itemNitro;
    public RaceUI_ItemProgress itemSuper;
    public RaceUI_ItemProgress itemMagnet;
    /// <summary>
    /// The slot of the prop picked up on the road.
    /// </summary>
    public RaceUI_ItemProgress itemRandom;

    public RaceUI_ButtonX btnTurnLeft = new RaceUI_ButtonX();
    public RaceUI_ButtonX btnTurnRight = new RaceUI_ButtonX();
    public UISprite spriteTurnLeft;
    public UISprite spriteTurnRight;
    /// <summary>
    /// Sizes the turn keys' touch areas to the screen.
    /// </summary>
    public TurnLeft_Button turnArea;

    private RaceManager raceMgr;
    private WMCar watchCar;
    private RaceUI_Mode raceMode;
    private RaceUI_Status raceStatus;
    private RaceUI_ModeInfo modeInfo;
    private TutorialController tutorial;
    private AbstractController pauseController;
    private SettingController settingController;

    void Awake()
    {
        raceStatus = GetComponentInChildren<RaceUI_Status>();

        btnTurnLeft.target = spriteTurnLeft.transform;
        btnTurnRight.target = spriteTurnRight.transform;
        btnTurnLeft.Setup(TurnPressed, TurnReleased);
        btnTurnRight.Setup(TurnPressed, TurnReleased);
        turnArea.gui = this;

        UIEventListener.Get(btnPause.gameObject).onClick = OnPauseClicked;
        UIEventListener.Get(btnCamera.gameObject).onClick = OnCameraClicked;
        UIEventListener.Get(btnSwitchInput.gameObject).onClick = OnSwitchInputClicked;
        UIEventListener.Get(itemNitro.gameObject).onClick = OnNitroClicked;
        UIEventListener.Get(itemSuper.gameObject).onClick = OnSuperClicked;
        UIEventListener.Get(itemMagnet.gameObject).onClick = OnMagnetClicked;
    }

    void Start()
    {
        raceMgr = RaceManager.instance;
        raceMgr.raceUI = this;
        watchCar = raceMgr.GetWatchCar();
        raceMode = RaceUI_Mode.CreateRaceMode(RaceManager.levelConfig.mode, this, raceMgr, watchCar);

        bool guide = RaceConst.IsNewGuideLevel;
        SetupItem(itemNitro, EquipInfoData.EQUIP_N2O, RaceConst.RandomProperty.NITRO, !guide);
        SetupItem(itemSuper, EquipInfoData.EQUIP_DASH, RaceConst.RandomProperty.POWER, !guide);
        SetupItem(itemMagnet, EquipInfoData.EQUIP_MAGNET, RaceConst.RandomProperty.MANGENT, !guide);
        itemRandom.CurrentItem = (int)RaceConst.RandomProperty.NONE;
        itemRandom.ShowCount(false);

        // Without a gravity sensor there is nothing to switch to.
        btnSwitchInput.SetActive(GameSettings.GravitySensorEnable);
        ApplyInputMode();
        ResetRace();

        UMengConstant.CheckFirstIntoRaceBeforeAnim();
        // Once the player has asked not to see the mode's introduction again, the race starts at once.
        if (GameSettings.GetSkipModeIntroduce(RaceManager.levelConfig.mode))
        {
            BeginRace();
        }
        else
        {
            ShowModeInfo();
        }
        // The guide level runs the newcomers' tutorial; another mode's first race teaches the mode.
        if (guide)
        {
            ShowHelp(true);
        }
        else if (GameSettings.GetFirstRaceOfMode(RaceManager.levelConfig.mode))
        {
            ShowHelp(false);
        }
    }

    void Update()
    {
        // The device's Back key pauses like the pause button, while that is shown; once paused the
        // pause menu takes the key.
        if (Input.GetKeyDown(KeyCode.Escape) && btnPause.gameObject.activeSelf)
        {
            Pause();
        }

        if (raceMgr.Status != RaceStatus.Racing)
        {
            return;
        }

        UpdateInput();
        raceMode.Update(Time.deltaTime);
        UpdateItems();
        UpdateLap();
    }

    private void SetupItem(RaceUI_ItemProgress item, int equip, RaceConst.RandomProperty property, bool showCount)
    {
        item.SetEquipInfo(equip);
        item.CurrentItem = (int)property;
        item.ShowCount(showCount);
        item.ItemCount = EquipInfoData.datas[equip].Count;
    }

    /// <summary>
    /// The HUD of a race about to start: the mode's counters, an empty pickup slot, full time.
    /// </summary>
    private void ResetRace()
    {
        raceMode.Reset();
        itemRandom.Reset();
        btnTurnLeft.Reset();
        btnTurnRight.Reset();
        labelRaceLeftTime.text = FormatSeconds(-1, (int)(RaceManager.levelConfig.timeLimitation * 100));
        labelRaceLeftTime.color = Color.white;
        UpdateLap();
    }

    #region input

    private void UpdateInput()
    {
        if (GetInputMode() == InputMode.ScreenMode)
        {
            for (int i = 0; i < Input.touchCount; ++i)
            {
                Touch touch = Input.GetTouch(i);
                TestTouch(touch.fingerId, touch.phase, touch.position);
            }
            // Without touches (the editor) the mouse is finger 0.
            if (Input.touchCount == 0 && (Input.GetMouseButton(0) || Input.GetMouseButtonUp(0)))
            {
                TestTouch(0, Input.GetMouseButton(0) ? TouchPhase.Moved : TouchPhase.Ended, Input.mousePosition);
            }
        }
        else
        {
            // Tilting halfway to the side turns fully; a slight tilt does nothing.
            float tilt = Mathf.Clamp(Input.acceleration.x * 2f, -1f, 1f);
            watchCar.steer = Mathf.Abs(tilt) < 0.1f ? 0f : tilt;
        }
    }

    private void TestTouch(int fingerId, TouchPhase phase, Vector2 position)
    {
        btnTurnLeft.TestTouch(fingerId, phase, position);
        btnTurnRight.TestTouch(fingerId, phase, position);
    }

    private void TurnPressed(RaceUI_ButtonX item)
    {
        watchCar.steer = item == btnTurnLeft ? -1f : 1f;
    }

    private void TurnReleased(RaceUI_ButtonX item, bool press)
    {
        if (!press)
        {
            watchCar.steer = 0f;
        }
    }

    /// <summary>
    /// Keys show and the items move to the keys' layout for screen input, the other way for tilting.
    /// </summary>
    private void ApplyInputMode()
    {
        bool screen = GetInputMode() == InputMode.ScreenMode;
        btnTurnLeft.SetActive(screen);
        btnTurnRight.SetActive(screen);
        itemNitro.transform.localPosition = screen ? input_position_nitro : sensor_position_nitro;
        itemMagnet.transform.localPosition = screen ? input_position_magnent : sensor_position_magnent;
        itemSuper.transform.localPosition = input_position_super;
        watchCar.steer = 0f;
    }

    private void OnSwitchInputClicked(GameObject button)
    {
        GameSettings.ControlWay = GetInputMode() == InputMode.ScreenMode ? 0 : 1;
        ApplyInputMode();
        UMengConstant.CheckFirstSwitchControl();
    }

    private void OnCameraClicked(GameObject button)
    {
        SwitchCameraView();
    }

    /// <summary>
    /// Swaps the standard camera (DriveView 1) and the view from above (0).
    /// </summary>
    public void SwitchCameraView()
    {
        GameSettings.DriveView = GameSettings.DriveView == 1 ? 0 : 1;
        UMengConstant.CheckFirstSwitchView();
    }

    #endregion

    #region props

    private void OnNitroClicked(GameObject button)
    {
        NitroFire();
    }

    private void OnSuperClicked(GameObject button)
    {
        SuperFire();
    }

    private void OnMagnetClicked(GameObject button)
    {
        MagnetFire();
    }

    public void NitroFire()
    {
        if (UseEquip(itemNitro, EquipInfoData.EQUIP_N2O, watchCar.stockNitro))
        {
            watchCar.FireProperty(RaceConst.RandomProperty.NITRO);
            watchCar.register.countN2OUse++;
            UMengConstant.CheckFirstUseN2O();
        }
    }

    public void SuperFire()
    {
        if (UseEquip(itemSuper, EquipInfoData.EQUIP_DASH, watchCar.stockPower))
        {
            watchCar.FireProperty(RaceConst.RandomProperty.POWER);
            watchCar.register.countDashUse++;
            UMengConstant.CheckFirstUseSpurt();
        }
    }

    public void MagnetFire()
    {
        if (UseEquip(itemMagnet, EquipInfoData.EQUIP_MAGNET, watchCar.stockMagnet))
        {
            watchCar.FireProperty(RaceConst.RandomProperty.MANGENT);
            watchCar.register.countMagnetUse++;
            UMengConstant.CheckFirstUseMagnet();
        }
    }

    /// <summary>
    /// Takes one of the player's props for a race under way while that prop is not running; on the
    /// guide level they cost nothing. With none left the item's purchase is offered instead.
    /// </summary>
    private bool UseEquip(RaceUI_ItemProgress item, int equip, WMProp stock)
    {
        if (raceMgr.Status != RaceStatus.Racing || raceMgr.Suspended || stock.Running)
        {
            return false;
        }
        if (RaceConst.IsNewGuideLevel)
        {
            return true;
        }

        EquipInfo info = EquipInfoData.datas[equip];
        if (info.Count <= 0)
        {
            BuyInfoModel.Buy(item.GetBuyInfo(), i18n.GetString(info.NameId), null, OnEquipBought, null);
            return false;
        }
        switch (equip)
        {
            case EquipInfoData.EQUIP_N2O:
                GameSettings.AddCountN2O(-1);
                break;
            case EquipInfoData.EQUIP_DASH:
                GameSettings.AddCountDash(-1);
                break;
            case EquipInfoData.EQUIP_MAGNET:
                GameSettings.AddCountMagnet(-1);
                break;
        }
        item.ItemCount = info.Count;
        return true;
    }

    private void OnEquipBought(string msg)
    {
        itemNitro.ItemCount = EquipInfoData.datas[EquipInfoData.EQUIP_N2O].Count;
        itemSuper.ItemCount = EquipInfoData.datas[EquipInfoData.EQUIP_DASH].Count;
        itemMagnet.ItemCount = EquipInfoData.datas[EquipInfoData.EQUIP_MAGNET].Count;
    }

    public void HiliProptypeNitro()
    {
        itemNitro.PingPong();
    }

    public void HiliProptypeSuper()
    {
        itemSuper.PingPong();
    }

    /// <summary>
    /// The car drove over a prop box: the pickup slot rolls a prop, unless it is still busy.
    /// </summary>
    public void OnPropPoint()
    {
        if (!itemRandom.gameObject.activeSelf)
        {
            itemRandom.EatARandomgProp();
        }
    }

    /// <summary>
    /// Each item shows how much of its prop's run is left; the pickup slot shows the picked prop
    /// while it runs.
    /// </summary>
    private void UpdateItems()
    {
        itemNitro.ItemProgress = watchCar.stockNitro.Progress;
        itemSuper.ItemProgress = watchCar.stockPower.Progress;
        itemMagnet.ItemProgress = watchCar.stockMagnet.Progress;
        if (watchCar.randomProperty != RaceConst.RandomProperty.NONE)
        {
            itemRandom.CurrentItem = (int)watchCar.randomProperty;
            itemRandom.ItemProgress = watchCar.GetStock(watchCar.randomProperty).Progress;
        }
        else
        {
            itemRandom.CurrentItem = (int)RaceConst.RandomProperty.NONE;
        }
    }

    #endregion

    #region race

    private void UpdateLap()
    {
        RaceRegister reg = watchCar.register;
        int laps = RaceManager.levelConfig.laps;
        labelLap.text = Mathf.Min(reg.lap + 1, laps) + "/" + laps;
        labelLapTime.text = FormatSeconds(reg.lap + 1, (int)((reg.totalTime - reg.lapStartTime) * 100));
    }

    public void NextCheckPoint(bool newLap)
    {
        raceMode.NextCheckPoint(newLap);
    }

    public void ShowStatus(string text)
    {
        raceStatus.ShowText(text);
    }

    private void ShowModeInfo()
    {
        GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewRaceModeInfo"));
        modeInfo = go.GetComponent<RaceUI_ModeInfo>();
        modeInfo.Setup(OnModeInfoSkipped);
        UIEventListener.Get(modeInfo.btnSkip).onClick = OnModeInfoSkip;
        UIEventListener.Get(modeInfo.btnHide).onClick = OnModeInfoHide;
    }

    private void OnModeInfoSkip(GameObject button)
    {
        modeInfo.Skip();
    }

    private void OnModeInfoHide(GameObject button)
    {
        modeInfo.NotShowAgain();
    }

    /// <summary>
    /// The mode introduction is over: it goes and the race starts.
    /// </summary>
    private void OnModeInfoSkipped(GameObject go)
    {
        Destroy(modeInfo.gameObject);
        modeInfo = null;
        BeginRace();
    }

    private void BeginRace()
    {
        raceMgr.StartRace();
        UMengConstant.CheckFirstIntoRaceAfterAnim();
        UMengConstant.StartLevel(LevelInfoModel.GetSelected().SerialName);
    }

    /// <summary>
    /// Called by the race once it has ended; the result follows shortly.
    /// </summary>
    public void RaceFinished()
    {
        btnTurnLeft.Reset();
        btnTurnRight.Reset();
        watchCar.steer = 0f;
        StopHelp();
        Invoke("ShowResult", RESULT_DELAY);
    }

    protected void ShowResult()
    {
        ResultController.Create(raceMgr.registers);
    }

    #endregion

    #region pause

    private void OnPauseClicked(GameObject button)
    {
        Pause();
    }

    private void Pause()
    {
        if (raceMgr.Status == RaceStatus.Finished || pauseController != null)
        {
            return;
        }
        UMengConstant.CheckFirstPause();

        btnTurnLeft.Reset();
        btnTurnRight.Reset();
        raceMgr.Suspend();
        if (modeInfo != null)
        {
            modeInfo.Suspend();
        }
        if (tutorial != null)
        {
            tutorial.Suspend();
        }
        pauseController = PauseController.Create();
    }

    public void ContinueRace()
    {
        pauseController.Remove();
        pauseController = null;

        raceMgr.Continue();
        if (modeInfo != null)
        {
            modeInfo.Continue();
        }
        // After the race, so a tutorial hint still showing can hold it again.
        if (tutorial != null)
        {
            tutorial.Continue();
        }
    }

    /// <summary>
    /// The same level again from the start line, in place; during the mode introduction the race
    /// still waits for it.
    /// </summary>
    public void RestartRace()
    {
        if (pauseController != null)
        {
            pauseController.Remove();
            pauseController = null;
        }
        CancelInvoke("ShowResult");

        raceMgr.Restart();
        ResetRace();
        if (modeInfo != null)
        {
            modeInfo.Continue();
        }
        else
        {
            raceMgr.StartRace();
        }
        if (tutorial != null)
        {
            tutorial.Continue();
        }
    }

    /// <summary>
    /// The settings open over the pause menu, on its view stack, and go back to it.
    /// </summary>
    public void ShowSettingWindow()
    {
        settingController = SettingController.Create(pauseController, null);
        settingController.settingChangeListener = this;
    }

    public void OnSettingChanged(string key, int val)
    {
        if (key == "control_way")
        {
            ApplyInputMode();
        }
    }

    public void OnSettingBack()
    {
        settingController.Remove();
        settingController = null;
    }

    #endregion

    #region tutorial

    private void ShowHelp(bool guide)
    {
        GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewTutorial"));
        if (guide)
        {
            tutorial = go.AddComponent<NewerTutorial>();
        }
        else
        {
            tutorial = go.AddComponent<FirstRaceTutorial>();
        }
        tutorial.ShowHelp(this);
        UIEventListener.Get(tutorial.tutorialView.btnSkip).onClick = OnSkipTutorial;
    }

    private void OnSkipTutorial(GameObject button)
    {
        tutorial.tutorialView.SkipTutorial();
    }

    /// <summary>
    /// The tutorial has ended (or the race has): it goes.
    /// </summary>
    public void StopHelp()
    {
        if (tutorial != null)
        {
            Destroy(tutorial.gameObject);
            tutorial = null;
        }
    }

    #endregion
}
