/// <summary>
/// One racer as the race gets it: the hero or an AI player, with name, head sprite, car, the AI's
/// skill and the paint the car is drawn in.
/// </summary>
public class VehicleInfo
{
    public bool isHero;
    public string name;
    public string imgHead;
    public CarInfo carInfo;
    /// <summary>
    /// The AI's skill from PlayerInfo; 0 for the hero.
    /// </summary>
    public float intelligent;
    public PaintInfo paintInfo;

    public VehicleInfo(bool isHero, string name, string imgHead, CarInfo carInfo, float intelligent = 0f)
    {
        this.isHero = isHero;
        this.name = name;
        this.imgHead = imgHead;
        this.carInfo = carInfo;
        this.intelligent = intelligent;
        UpdateCarPaint();
    }

    /// <summary>
    /// Takes the car's current paint, so a paint changed since this was made shows in the race.
    /// </summary>
    public void UpdateCarPaint()
    {
        paintInfo = carInfo.PaintCurrent;
    }
}
