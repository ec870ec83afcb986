/// <summary>
/// One AI opponent of a level: name, head sprite, skill and a car of its own, a copy of the table
/// car with the opponent's performance and, where given, paint.
/// </summary>
public class PlayerInfo
{
    private int levelId;
    private string name;
    private string imgHead;
    private float intelligent;
    private CarInfo carInfo;

    /// <summary>
    /// Table constructor: the name is an i18n string id. A null paintId leaves the paint to
    /// LevelInfo.PlayerList, which hands out the car's paints in turn.
    /// </summary>
    public PlayerInfo(int levelId, int index, int carId, int nameId, string imgHead, float intelligent,
                      float maxSpeed, float accele, float control, int crash, int? paintId = null)
        : this(levelId, index, carId, i18n.GetString(nameId), imgHead, intelligent, maxSpeed, accele, control, crash, paintId)
    {
    }

    /// <summary>
    /// Battle constructor: the name as given, possibly empty (LevelInfo then draws a random one).
    /// </summary>
    public PlayerInfo(int levelId, int index, int carId, string name, string imgHead, float intelligent,
                      float maxSpeed, float accele, float control, int crash, int? paintId = null)
    {
        this.levelId = levelId;
        this.name = name;
        this.imgHead = imgHead;
        this.intelligent = intelligent;
        this.carInfo = new CarInfo(CarInfoModel.GetCarInfo(carId), maxSpeed, accele, control, crash);
        if (paintId.HasValue)
        {
            this.carInfo.PaintCurrent = PaintInfoModel.GetPaintInfo(paintId.Value);
        }
    }

    public int LevelId
    {
        get { return levelId; }
        set { levelId = value; }
    }

    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    public string ImgHead
    {
        get { return imgHead; }
        set { imgHead = value; }
    }

    public float Intelligent
    {
        get { return intelligent; }
        set { intelligent = value; }
    }

    public CarInfo CarInfo
    {
        get { return carInfo; }
    }
}
