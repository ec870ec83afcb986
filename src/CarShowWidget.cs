using UnityEngine;

/// <summary>
/// The car on show behind the CommonScene's screens: whether it is seen, whether it turns with
/// drags (RotateWithMouse), and the camera setting of the operate, background or upgrade view.
/// Nothing is drawn.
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
        carView.GetComponent<RotateWithMouse>().enabled = true;
    }

    /// <summary>
    /// While a dialog or guide is open the car does not follow touches.
    /// </summary>
    public void Disabled()
    {
        carView.GetComponent<RotateWithMouse>().enabled = false;
    }

    public void OutView()
    {
        carView.transform.localPosition = POS_CAR_OUT;
    }

    public void InView()
    {
        carView.transform.localPosition = POS_CAR_IN;
    }

    /// <summary>
    /// Nothing is drawn, so there is no car model to swap.
    /// </summary>
    public void ShowCar(CarInfo info)
    {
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
            Disabled();
            Invoke("ShowBackgroundViewInvoke", delMask(MASK_ALPHA_INIT));
        }
    }

    protected void ShowBackgroundViewInvoke()
    {
        Enabled();
    }

    public void ShowUpgradeView()
    {
        carCamera.fieldOfView = FIELD_OF_VIEW_UPGRADE;
    }
}
