/*
 * Owns the tutorial overlay: the full-screen tap catcher, the assistant chat text with its
 * blinking next-arrow and condition label, and one particle glow that moves onto whichever
 * selector button is active. It also wraps showing, hiding and raising the race UI's controls.
 * Screen taps are checked against a click counter and reach the handler given to Setup only when
 * the counter is zero. BlingImgNext(float) must be called every frame to drive all blinking and
 * the particle glow.
 */
using UnityEngine;

public class TutorialView : MonoBehaviour
{
    /// <summary>
    /// The two sprite names that the next-arrow alternates between.
    /// </summary>
    private static readonly string[] imgNextNames 
        = new string[2]{ "img_chat_next_1", "img_chat_next_2" };

    public GameObject cameraObject;
    public UITexture screen;
    public GameObject objAssistant;
    public RaceUI_LabelWriter labelChat;
    public UILabel labelCondition;
    public UISprite spriteImgNext;
    public ParticleSystem particleButtonSelector;
    public GameObject btnSkip;

    public GameObject turnLeftCollider;
    public GameObject turnRightCollider;
    public GameObject btnSelectorInput;
    public GameObject btnSelectorCamera;
    public GameObject btnSelectorProp;
    public UISprite regionSelectorLap;
    public UISprite regionSelectorMode;

    [HideInInspector]
    public RaceUI_NGUI raceUI;

    private bool blingNextEnable;
    private float blingNextTime;
    private int blingState;
    /// <summary>
    /// A click-blocking counter rather than a flag: each EnableScreenClick = false subtracts one
    /// and each true adds one. Screen taps pass only at 0.
    /// </summary>
    private int enableScreenClick;
    private UIEventListener.VoidDelegate screenClickHandler;
    private bool enableParticle;
    private float particleTime;
    private bool showLabel;
    private float labelBlingStep = 2;
    private UIWidget[] hiliWidgets;

    public void Setup(RaceUI_NGUI ui, UIEventListener.VoidDelegate scrHandler)
    {
        // Taps on the screen texture go through the counter check in OnScreenClicked before the
        // step handler sees them.
        UIEventListener.Get(screen.gameObject).onClick = OnScreenClicked;
        screenClickHandler = scrHandler;
        raceUI = ui;
    }

    public void Show(bool show)
    {
        cameraObject.SetActive(show);
    }

    public void Suspend()
    {
        labelChat.Suspend();
        // Hides the overlay camera. TutorialController.Continue does not show it again; a visible
        // step's Continue does.
        cameraObject.SetActive(false);
    }

    public void Continue()
    {
        labelChat.Continue();
    }

    public bool EnableScreenClick
    {
        get
        {
            // True only when the counter is exactly -1. A step that pushed one extra false reaches
            // -1 once its text has finished: -1 from the step, -1 from ShowAssistant, +1 from
            // OnAssistantShown. Selector handlers test this, then set it true to return the
            // counter to 0.
            return enableScreenClick == -1;
        }

        set
        {
            enableScreenClick += (value ? 1 : -1);
        }
    }

    public void OnScreenClicked(GameObject go)
    {
        if (screenClickHandler != null)
        {
            // While taps are blocked, a tap instead completes any text still being written.
            if (enableScreenClick == 0)
            {
                screenClickHandler(go);
            }
            else if(!labelChat.Finished)
            {
                labelChat.ShowAll();
            }
        }
    }

    public void BlingImgNext(float deltaTime)
    {
        if (blingNextEnable)
        {
            blingNextTime += deltaTime;
            // The arrow sprite swaps every 0.5 s, so a full on-off cycle takes 1 s.
            if (blingNextTime > 0.5f)
            {
                blingNextTime = 0;
                blingState = 1 - blingState;
                spriteImgNext.spriteName = imgNextNames[blingState];
            }
        }

        if (enableParticle)
        {
            particleTime += deltaTime;
            // Passes the running total rather than the frame delta, because Simulate with its
            // default arguments restarts the system and advances it by that much time.
            particleButtonSelector.Simulate(particleTime);
        }

        if (showLabel)
        {
            // Ping-pongs the condition label between 0 and 1. At a step of 2 per second, each
            // half-cycle takes 0.5 s.
            labelCondition.alpha += deltaTime * labelBlingStep;
            if (labelCondition.alpha >= 1f)
            {
                labelCondition.alpha = 1f;
                labelBlingStep = -labelBlingStep;
            }
            else if (labelCondition.alpha <= 0f)
            {
                labelCondition.alpha = 0f;
                labelBlingStep = -labelBlingStep;
            }
        }
    }

    /// <summary>
    /// Given to labelChat.Setup as its callback. It adds back the one that ShowAssistant took from
    /// the counter, then starts the condition label blinking from full alpha.
    /// </summary>
    private void OnAssistantShown(GameObject go)
    {
        EnableScreenClick = true;
        showLabel = true;
        labelCondition.alpha = 1;
        labelBlingStep = 2;
        labelCondition.gameObject.SetActive(true);
    }

    public void ShowAssistant(string content)
    {
        labelChat.Setup(content, OnAssistantShown);
        objAssistant.SetActive(true);
        // Blocks screen taps until OnAssistantShown adds the one back; the condition label stays
        // hidden meanwhile.
        EnableScreenClick = false;

        showLabel = false;
        labelCondition.gameObject.SetActive(false);
    }

    public void HideAssistant()
    {
        objAssistant.SetActive(false);
    }

    public void BlingImgNext(bool on)
    {
        blingNextEnable = on;
        spriteImgNext.cachedGameObject.SetActive(on);
    }

    public void ShowTip(string tip)
    {
        labelCondition.text = tip;
    }

    public void ShowSkipButton(bool show)
    {
        btnSkip.SetActive(show);
    }

    private void StartParticleButtonSelector(GameObject go)
    {
        enableParticle = true;
        particleTime = 0;
        particleButtonSelector.enableEmission = true;
        // Reparents the single shared particle system to the selector's origin, so the glow
        // follows whichever selector was started last.
        particleButtonSelector.transform.parent = go.transform;
        particleButtonSelector.transform.localPosition = Vector3.zero;
        particleButtonSelector.transform.localEulerAngles = Vector3.zero;
    }

    private void StopParticleButtonSelector()
    {
        particleButtonSelector.enableEmission = false;
        enableParticle = false;
        particleTime = 0;
    }

    public void ShowSelector_Turn(bool show, UIEventListener.VoidDelegate handler)
    {
        turnLeftCollider.SetActive(show);
        turnRightCollider.SetActive(show);

        // Handlers are attached only when showing. Hiding just deactivates the catchers and leaves
        // the earlier handlers assigned.
        if (show)
        {
            UIEventListener.Get(turnLeftCollider).onClick = handler;
            UIEventListener.Get(turnRightCollider).onClick = handler;
        }
    }

    public void EnableScreenCollider(bool enable, float alpha)
    {
        // The BoxCollider lets the screen texture catch taps, and alpha sets how strongly the
        // overlay dims the scene.
        screen.GetComponent<BoxCollider>().enabled = enable;
        screen.alpha = alpha;
    }

    public void ShowSelector_Input(UIEventListener.VoidDelegate handler)
    {
        btnSelectorInput.SetActive(true);
        // Assigning onClick replaces any earlier handler on this button rather than adding
        // another.
        UIEventListener.Get(btnSelectorInput).onClick = handler;
        StartParticleButtonSelector(btnSelectorInput);
    }

    public void HideSelector_Input()
    {
        btnSelectorInput.SetActive(false);
        StopParticleButtonSelector();
    }

    public void ShowSelector_Camera(UIEventListener.VoidDelegate handler)
    {
        btnSelectorCamera.SetActive(true);
        UIEventListener.Get(btnSelectorCamera).onClick = handler;
        StartParticleButtonSelector(btnSelectorCamera);
    }

    public void HidelSelector_Camera()
    {
        btnSelectorCamera.SetActive(false);
        StopParticleButtonSelector();
    }

    public void ShowSelector_Prop(Vector3 pos, UIEventListener.VoidDelegate handler)
    {
        btnSelectorProp.transform.localPosition = pos;
        btnSelectorProp.SetActive(true);
        UIEventListener.Get(btnSelectorProp).onClick = handler;
        StartParticleButtonSelector(btnSelectorProp);
    }

    public void HideSelector_Prop()
    {
        btnSelectorProp.SetActive(false);
        StopParticleButtonSelector();
    }

    public void ShowSelector_InfoLap(bool show)
    {
        regionSelectorLap.gameObject.SetActive(show);
    }

    public void ShowSelector_InfoMode(bool show)
    {
        regionSelectorMode.gameObject.SetActive(show);
    }

    public void HilightSelectorObject(GameObject go, bool hili)
    {
        // The object's own widgets, inactive ones too, so an un-highlight lowers the same widgets
        // its highlight raised, whatever was highlighted in between.
        hiliWidgets = go.GetComponentsInChildren<UIWidget>(true);

        // Example: a widget at depth 10 goes to 310 and back to 10. Calls must come in pairs,
        // since two highlights in a row leave it at 610.
        int depthOffset = hili ? 300 : -300;
        for (int i = 0; i < hiliWidgets.Length; ++i)
        {
            hiliWidgets[i].depth += depthOffset;
        }
    }

    public bool isScreenInputMode()
    {
        return raceUI.GetInputMode() == RaceUIBase.InputMode.ScreenMode;
    }
    #region 控件显示／隐藏

    public void ShowControl_InfoPanel(bool show)
    {
        raceUI.infoPanel.SetActive(show);
    }

    public void HiliControl_InfoPane(bool hili)
    {
        HilightSelectorObject(raceUI.infoPanel, hili);
    }

    public void ShowControl_SwitchInput(bool show)
    {
        raceUI.btnSwitchInput.SetActive(show);
    }

    public void HiliControl_SwitchInput(bool hili)
    {
        HilightSelectorObject(raceUI.btnSwitchInput.cachedGameObject, hili);
    }

    public void ShowControl_Camera(bool show)
    {
        raceUI.btnCamera.SetActive(show);
    }

    public void HiliControl_Camera(bool hili)
    {
        HilightSelectorObject(raceUI.btnCamera.cachedGameObject, hili);
    }

    public void ShowControl_Pause(bool show)
    {
        raceUI.btnPause.SetActive(show);
    }

    public void ShowControl_Nitro(bool show)
    {
        raceUI.itemNitro.SetActive(show);
    }

    public void HiliControl_Nitro(bool hili)
    {
        HilightSelectorObject(raceUI.itemNitro.gameObject, hili);
    }

    public void ShowControl_Super(bool show)
    {
        raceUI.itemSuper.SetActive(show);
    }

    public void HiliControl_Super(bool hili)
    {
        HilightSelectorObject(raceUI.itemSuper.gameObject, hili);
    }

    public void ShowControl_Magnent(bool show)
    {
        raceUI.itemMagnet.SetActive(show);
    }

    public void HiliControl_Magnet(bool hili)
    {
        HilightSelectorObject(raceUI.itemMagnet.gameObject, hili);
    }

    public void ShowControl_Turn(bool show)
    {
        raceUI.btnTurnLeft.SetActive(show);
        raceUI.btnTurnRight.SetActive(show);
    }

    public void HiliControl_Turn(bool hili)
    {
        // Raises each turn button's target object rather than the button object itself.
        HilightSelectorObject(raceUI.btnTurnLeft.target.gameObject, hili);
        HilightSelectorObject(raceUI.btnTurnRight.target.gameObject, hili);
    }

    public void BlingTurn(bool show)
    {
        float alpha = show ? 1 : 0;
        // Sets both turn arrows to fully shown or fully hidden. Help3_Turn calls this every 0.5 s
        // to make them blink.
        raceUI.spriteTurnRight.alpha = raceUI.spriteTurnLeft.alpha = alpha;
    }

    public void SkipTutorial()
    {
        // Asks for confirmation first; the tutorial ends only when the dialog calls
        // SkipTutorialImp.
        ComponentConstant.CreateDialog(null, null, i18n.GetString(551), SkipTutorialImp);
    }

    void SkipTutorialImp(GameObject go)
    {
        // Passes the race guide step's name to CheckFirstSkipGuide, marks both guides finished and
        // loads the common scene.
        UMengConstant.CheckFirstSkipGuide(AbstractGuide.StepEnum.race.ToString());
        GuideConstant.FinishGuideOne();
        GuideConstant.FinishGuideSimpleMain();
        SceneConstant.ShowCommonScene();
    }

    #endregion
}
