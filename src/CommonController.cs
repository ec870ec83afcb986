/*
 * Bridges this scene's controller layer to the car display: each public method forwards to the
 * CarShowWidget, and the two view switches also tell CommonView to swap lightmaps.
 */
using UnityEngine;

public class CommonController : AbstractController {

	private CommonView commonView;
	public CarShowWidget carShowWidget;
	
	public CommonController()
	{}
	
	private void Awake()
	{
        commonView = GetComponent<CommonView>();
        carShowWidget = GetComponent<CarShowWidget>();
    }
	
	/// <summary>
	/// Resets Time.timeScale to 1 so the scene runs at normal speed even if a previous scene left
	/// time slowed or paused, then builds the scene chosen by SceneConstant.sceneIndex.
	/// </summary>
	private void Start()
	{
        DisableView();
        AudioUtil.PlayBackgroundMusic();
        Time.timeScale = 1;
	    SceneConstant.CreateScene(SceneConstant.sceneIndex);
	}
	
	public override void Update() {
        GameSettings.CheckGravitySensor();
	}

    public void EnableView()
    {
        carShowWidget.Enabled();
    }

    public void DisableView()
    {
        carShowWidget.Disabled();
    }

    public void HideCarView()
    {
        carShowWidget.Hide();
    }

    public void ShowCarView()
    {
        carShowWidget.Show();
    }

    public void CarOutView()
    {
        carShowWidget.OutView();
    }

    public void CarInView()
    {
        carShowWidget.InView();
    }
	
	/// <summary>
	/// Order matters here: the widget's car view is reset before the selected car is shown, and
	/// only then is the operate view and its lightmap set switched on.
	/// </summary>
	public void ShowOperateView()
	{
        carShowWidget.ResetCarView4OperateView();
        carShowWidget.ShowCar(CarInfoModel.GetSelected());
        carShowWidget.ShowOperateView();
        commonView.ShowOperateView();
    }

    public void ResetFieldOfView4OperateView()
    {
        carShowWidget.ResetFieldOfView4OperateView();
    }
	
    /// <summary>
    /// Mirrors ShowOperateView but shows the main car rather than the selected one, and passes
    /// delMask through to the widget.
    /// </summary>
    public void ShowBackgroundView(Constant.FloatIntDelegate delMask)
    {
        carShowWidget.ResetCarView4BackgroundView();
        carShowWidget.ShowCar(CarInfoModel.GetMainCarInfo());
        carShowWidget.ShowBackgroundView(delMask);
        commonView.ShowBackgroundView();
    }

	public void ShowUpgradeView()
	{
        carShowWidget.ShowUpgradeView();
	}

	/// <summary>
	/// Left empty, so a back press on this controller does nothing.
	/// </summary>
	public override void Back(GameObject button) {

	}
}
