using UnityEngine;

/// <summary>
/// The car upgrade panel of the garage, opened over the car; closing it gives the garage its
/// buttons back.
/// </summary>
public class CarUpgradeController : AbstractController
{
    public delegate void VoidCarInfoDelegate(CarInfo carInfo);

    private CarUpgradeView carUpgradeView;

    void Awake()
    {
        carUpgradeView = GetComponent<CarUpgradeView>();
    }

    void Start()
    {
        UMengConstant.CheckFirstCarUpView();
    }

    /// <summary>
    /// After each upgrade delUpdatePerformance gets the car and delShowEffect the upgraded
    /// performance's index.
    /// </summary>
    private void Init(AbstractController parentController, VoidCarInfoDelegate delUpdatePerformance, Constant.VoidIntDelegate delShowEffect)
    {
        carUpgradeView.Init(parentController, delUpdatePerformance, delShowEffect);
    }

    public override void Back(GameObject button)
    {
        MoveOut();
        Invoke("BackInvoke", 0.1f);
    }

    /// <summary>
    /// The garage is looked up on the UIRoot because this panel is parented to PanelRoot.
    /// </summary>
    protected void BackInvoke()
    {
        CarView carView = GameObject.FindGameObjectWithTag("UIRoot").GetComponent<CarView>();
        carView.Hide4Upgrade();
        carView.ObjCarUpgrade = null;
        Remove();
    }

    public void MoveOut()
    {
        GetComponent<SwitchWidget>().Out();
    }

    /// <summary>
    /// The panel is parented under PanelRoot, starts at its switch widget's off-screen place and
    /// goes on the garage's view stack, so Back closes it first.
    /// </summary>
    public static GameObject Create(VoidCarInfoDelegate delUpdatePerformance, Constant.VoidIntDelegate delShowEffect)
    {
        GameObject upgrade = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewCarUpgrade"));
        GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        upgrade.transform.parent = panelRoot.transform;
        upgrade.transform.localPosition = upgrade.GetComponent<SwitchWidget>().posOut;
        upgrade.transform.localScale = panelRoot.transform.localScale;
        upgrade.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

        CarController carController = uiRoot.GetComponent<CarController>();
        upgrade.GetComponent<CarUpgradeController>().Init(carController, delUpdatePerformance, delShowEffect);
        carController.PushView(upgrade.GetComponent<CarUpgradeController>());

        return upgrade;
    }
}
