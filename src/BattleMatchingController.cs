using UnityEngine;

/// <summary>
/// The matching before a battle race. A battle race is raced alone against the others' uploaded
/// results, so the matching only takes its time: matching, matched, ready, then the race starts.
/// Back before the start gives the garage back.
/// </summary>
public class BattleMatchingController : AbstractController
{
    private const float TIME_MATCHING = 1.5f;
    private const float TIME_MATCHED = 1f;
    private const float TIME_READY = 0.5f;

    private BattleMatchingView battleMatchingView;
    private UIEventListener.VoidDelegate delStartGame;

    void Awake()
    {
        battleMatchingView = GetComponent<BattleMatchingView>();
    }

    void Start()
    {
        Invoke("MatchedInvoke", TIME_MATCHING);
    }

    protected void MatchedInvoke()
    {
        battleMatchingView.ShowMatched();
        Invoke("ReadyInvoke", TIME_MATCHED);
    }

    protected void ReadyInvoke()
    {
        battleMatchingView.ShowReady();
        Invoke("StartGameInvoke", TIME_READY);
    }

    protected void StartGameInvoke()
    {
        delStartGame(null);
    }

    private void Init(UIEventListener.VoidDelegate delStartGame)
    {
        this.delStartGame = delStartGame;
        battleMatchingView.Init(LevelInfoModel.GetSelected());
    }

    public override void Back(GameObject button)
    {
        CancelInvoke();
        GameObject.FindGameObjectWithTag("UIRoot").GetComponent<CarView>().Hide4Battle();
        Remove();
    }

    /// <summary>
    /// The view is parented under PanelRoot and goes on the garage's view stack, so Back stops
    /// the matching.
    /// </summary>
    public static GameObject Create(UIEventListener.VoidDelegate delStartGame)
    {
        GameObject view = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewBattleMatching"));
        GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        view.transform.parent = panelRoot.transform;
        view.transform.localPosition = panelRoot.transform.localPosition;
        view.transform.localScale = panelRoot.transform.localScale;
        view.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

        view.GetComponent<BattleMatchingController>().Init(delStartGame);
        uiRoot.GetComponent<CarController>().PushView(view.GetComponent<BattleMatchingController>());

        return view;
    }
}
