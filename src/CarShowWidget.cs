using UnityEngine;

/// <summary>
/// The car on show behind the CommonScene's screens: which car is on the platform, whether it is
/// seen, whether it follows touches, and the camera setting of the operate, background or upgrade
/// view. Nothing is drawn.
/// </summary>
public class CarShowWidget : AbstractWidget
{
    private static Vector3 POS_CAR_IN = new Vector3(0f, 0f, 0f);
    /// <summary>
    /// Far enough to the side that the car is out of the camera's sight.
    /// </summary>
    private static Vector3 POS_CAR_OUT = new Vector3(-1000f, 0f, 0f);

    private static Vector3 ANGLE_OPERATE = new Vector3(0f, 150f, 0f);
    private static Vector3 ANGLE_BACKGROUND = new Vector3(0f, 210f, 0f);

    private const float FIELD_OF_VIEW_OPERATE = 40f;
    private const float FIELD_OF_VIEW_BACKGROUND = 50f;
    private const float FIELD_OF_VIEW_UPGRADE = 30f;

    /// <summary>
    /// The alpha the background mask starts from; it then fades out over its lifetime.
    /// </summary>
    private const int MASK_ALPHA_INIT = 1;

    public GameObject carView;
    public Camera carCamera;

    private CarInfo carInfo;
    private bool isEnabled = true;

    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Only the car is shown or hidden; the object carrying this widget also carries the
    /// CommonController and stays active.
    /// </summary>
    public override void Show()
    {
        carView.SetActive(true);
    }

    public override void Hide()
    {
        carView.SetActive(false);
    }

    /// <summary>
    /// Touches turn the car again.
    /// </summary>
    public void Enabled()
    {
        isEnabled = true;
    }

    /// <summary>
    /// While a dialog or guide is open the car does not follow touches.
    /// </summary>
    public void Disabled()
    {
        isEnabled = false;
    }

    public void OutView()
    {
        carView.transform.localPosition = POS_CAR_OUT;
    }

    public void InView()
    {
        carView.transform.localPosition = POS_CAR_IN;
    }

    public void ShowCar(CarInfo info)
    {
        carInfo = info;
    }

    public void ResetCarView4OperateView()
    {
        carView.transform.localPosition = POS_CAR_IN;
        carView.transform.localEulerAngles = ANGLE_OPERATE;
    }

    public void ResetCarView4BackgroundView()
    {
        carView.transform.localPosition = POS_CAR_IN;
        carView.transform.localEulerAngles = ANGLE_BACKGROUND;
    }

    public void ResetFieldOfView4OperateView()
    {
        carCamera.fieldOfView = FIELD_OF_VIEW_OPERATE;
    }

    public void ShowOperateView()
    {
        carCamera.fieldOfView = FIELD_OF_VIEW_OPERATE;
    }

    /// <summary>
    /// The change of scenery is covered by the mask delMask puts up; the car stays still until
    /// the mask has faded.
    /// </summary>
    public void ShowBackgroundView(Constant.FloatIntDelegate delMask)
    {
        carCamera.fieldOfView = FIELD_OF_VIEW_BACKGROUND;
        if (null != delMask)
        {
            isEnabled = false;
            Invoke("ShowBackgroundViewInvoke", delMask(MASK_ALPHA_INIT));
        }
    }

    protected void ShowBackgroundViewInvoke()
    {
        isEnabled = true;
    }

    public void ShowUpgradeView()
    {
        carCamera.fieldOfView = FIELD_OF_VIEW_UPGRADE;
    }
}
