using UnityEngine;

/// <summary>
/// View of the paint panel: one button per paint of the car, with its price while it is locked,
/// and the paint the car wears now.
/// </summary>
public class CarPaintView : AbstractView
{
    private CarInfo carInfo;
    private PaintInfo[] paintArray;

    public UILabel labelTitle;
    public UILabel labelPaintCurrent;
    /// <summary>
    /// As many buttons as the car with the most paints has; the ones left over are hidden.
    /// </summary>
    public LabelButtonWidget[] btnPaintArray;

    public UIEventListener.VoidDelegate delSelectPaint;

    void Awake()
    {
        labelTitle.text = i18n.GetString(286);
    }

    /// <summary>
    /// The controller sets delSelectPaint in its own Awake, so it is bound here.
    /// </summary>
    void Start()
    {
        for (int i = 0; i < paintArray.Length; i++)
        {
            btnPaintArray[i].SetDelegate(delSelectPaint);
        }
    }

    public void Init(CarInfo carInfo)
    {
        this.carInfo = carInfo;
        paintArray = PaintInfoModel.GetPaintList(carInfo.Id);
        for (int i = paintArray.Length; i < btnPaintArray.Length; i++)
        {
            btnPaintArray[i].Hide();
        }
        UpdatePaintInfo();
    }

    public void UpdatePaintInfo()
    {
        labelPaintCurrent.text = i18n.GetString(277) + carInfo.PaintCurrent.ColorName;
        for (int i = 0; i < paintArray.Length; i++)
        {
            PaintInfo paintInfo = paintArray[i];
            string label = i18n.GetString(paintInfo.NameId) + " " + paintInfo.ColorName;
            if (paintInfo.Locked)
            {
                label += "\n" + (int)BuyInfoModel.GetInfo(paintInfo.BuyId).Currency;
            }
            btnPaintArray[i].SetLabel(label);
        }
    }

    public PaintInfo GetPaintInfo(GameObject button)
    {
        for (int i = 0; i < paintArray.Length; i++)
        {
            if (btnPaintArray[i].gameObject == button)
            {
                return paintArray[i];
            }
        }
        return null;
    }
}
