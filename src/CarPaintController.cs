using UnityEngine;

/// <summary>
/// The paint panel of the garage. A paint owned is put on the selected car and saved; a locked
/// paint is bought first; a car not owned cannot be painted until it is bought.
/// </summary>
public class CarPaintController : AbstractController
{
    private CommonController commonController;
    private CarPaintView carPaintView;
    private UIEventListener.VoidDelegate delBuyCar;
    private PaintInfo paintInfo2Buy;

    void Awake()
    {
        carPaintView = GetComponent<CarPaintView>();
        carPaintView.delSelectPaint = SelectPaint;
    }

    void Start()
    {
        UMengConstant.CheckFirstCarPaintView();
    }

    private void Init(CommonController commonController, UIEventListener.VoidDelegate delBuyCar)
    {
        this.commonController = commonController;
        this.delBuyCar = delBuyCar;

        carPaintView.Init(CarInfoModel.GetSelected());
    }

    private void SelectPaint(GameObject button)
    {
        CarInfo carInfo = CarInfoModel.GetSelected();
        PaintInfo paintInfo = carPaintView.GetPaintInfo(button);
        if (carInfo.Locked)
        {
            ComponentConstant.CreateDialog(commonController, this, i18n.GetString(552), delBuyCar, null);
        }
        else if (paintInfo.Locked)
        {
            paintInfo2Buy = paintInfo;
            BuyInfoModel.Buy(paintInfo.BuyId, i18n.GetString(paintInfo.NameId), this, BuyPaintSuccess, null);
        }
        else
        {
            ChangePaint(carInfo, paintInfo);
        }
    }

    /// <summary>
    /// A purchase grants no paint by itself, so the paint is unlocked here.
    /// </summary>
    private void BuyPaintSuccess(string msg)
    {
        GameSettings.UnlockPaint(paintInfo2Buy);
        ChangePaint(CarInfoModel.GetSelected(), paintInfo2Buy);
    }

    /// <summary>
    /// Setting the car's current paint saves it.
    /// </summary>
    private void ChangePaint(CarInfo carInfo, PaintInfo paintInfo)
    {
        UMengConstant.CheckFirstCarPaintOK();
        carInfo.PaintCurrent = paintInfo;
        commonController.carShowWidget.ShowCar(carInfo);
        carPaintView.UpdatePaintInfo();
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
        GameObject.FindGameObjectWithTag("UIRoot").GetComponent<CarView>().Hide4Paint();
        Remove();
    }

    public void MoveOut()
    {
        GetComponent<SwitchWidget>().Out();
    }

    /// <summary>
    /// The panel is parented under PanelRoot and starts at its switch widget's off-screen place;
    /// it goes on the garage's view stack, so Back closes it first.
    /// </summary>
    public static CarPaintController Create(CommonController commonController, UIEventListener.VoidDelegate delBuyCar)
    {
        GameObject paint = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewCarPaint"));
        GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        paint.transform.parent = panelRoot.transform;
        paint.transform.localPosition = paint.GetComponent<SwitchWidget>().posOut;
        paint.transform.localScale = panelRoot.transform.localScale;
        paint.transform.localEulerAngles = panelRoot.transform.localEulerAngles;

        CarPaintController carPaintController = paint.GetComponent<CarPaintController>();
        carPaintController.Init(commonController, delBuyCar);
        uiRoot.GetComponent<CarController>().PushView(carPaintController);

        return carPaintController;
    }
}
