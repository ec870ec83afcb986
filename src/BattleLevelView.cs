using UnityEngine;

/// <summary>
/// View of the battle level screen: the current battle's name, one button per race of the
/// battle, and the rank button, marked with the count of rewards to claim once the battle is
/// over.
/// </summary>
public class BattleLevelView : AbstractView
{
    private static Vector3 POS_MARK = new Vector3(-20, 15, 0);

    public TitleBarInfoWidget titleBar;
    public GameObject panMain;
    public UILabel labelBattleName;
    /// <summary>
    /// As many buttons as a battle may have races; the ones left over are hidden.
    /// </summary>
    public LabelButtonWidget[] btnRaceArray;
    public LabelButtonWidget btnRank;
    /// <summary>
    /// The mode images shown on the rank view's tabs.
    /// </summary>
    public UIAtlas atlasMode;
    public AudioClip soundContinue;

    public UIEventListener.VoidDelegate delSelectRace;
    public UIEventListener.VoidDelegate delRank;

    void Awake()
    {
        btnRank.SetLabel(738);
    }

    /// <summary>
    /// The controller sets the delegates in its own Awake, so they are bound here.
    /// </summary>
    void Start()
    {
        btnRank.SetDelegate(delRank);
        for (int i = 0; i < btnRaceArray.Length && i < BattleInfoModel.RaceCount; i++)
        {
            btnRaceArray[i].SetDelegate(delSelectRace);
        }
    }

    public void SetNeededController(AbstractController controller, CommonController commonController)
    {
        titleBar.SetNeededController(controller, commonController);

        EntityBattleInfo battleInfo = BattleInfoModel.BattleInfo;
        labelBattleName.text = battleInfo.IsOver ? battleInfo.name + " " + i18n.GetString(751) : battleInfo.name;
        for (int i = 0; i < btnRaceArray.Length; i++)
        {
            if (i < BattleInfoModel.RaceCount)
            {
                btnRaceArray[i].SetLabel(ModeInfoModel.GetModeInfo(battleInfo.raceList[i].matchType).NameSubId);
            }
            else
            {
                btnRaceArray[i].Hide();
            }
        }
        InitMarkValue4Reward();
    }

    /// <summary>
    /// The index of the tapped race in the battle's race list.
    /// </summary>
    public int GetRaceIndex(GameObject button)
    {
        for (int i = 0; i < btnRaceArray.Length; i++)
        {
            if (btnRaceArray[i].gameObject == button)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// A reward can be claimed for each race of a battle that is over whose reward was not taken.
    /// </summary>
    public void InitMarkValue4Reward()
    {
        EntityBattleInfo battleInfo = BattleInfoModel.BattleInfo;
        int count = 0;
        if (battleInfo.IsOver)
        {
            foreach (EntityRaceInfo raceInfo in battleInfo.raceList)
            {
                if (!GameSettings.IsBattleRewardGot(battleInfo.id, raceInfo.matchType))
                {
                    count++;
                }
            }
        }
        btnRank.SetMarkValue(count, POS_MARK, 1);
    }

    /// <summary>
    /// The title bar leaves while a reward's gift dialog is open over the rank view.
    /// </summary>
    public void Show4Gift()
    {
        titleBar.GetComponent<SwitchWidget>().Out();
    }

    public void Hide4Gift()
    {
        titleBar.GetComponent<SwitchWidget>().In();
    }

    public void MoveOut()
    {
        titleBar.GetComponent<SwitchWidget>().Out();
        panMain.GetComponent<SwitchWidget>().Out();
    }
}
