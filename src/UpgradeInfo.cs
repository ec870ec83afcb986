/// <summary>
/// Stores upgrade values for one car: its CarId, LevelNormal, four step2 values and two buy ids,
/// each behind a plain read-write property with no validation. The constructor copies every
/// argument unchanged except buyIdCrash, which arrives as a nullable int and is stored as -1 when
/// null. Passing 5 stores 5, while passing null stores -1, so callers read -1 from BuyIdCrash
/// rather than null.
/// </summary>
public class UpgradeInfo
{
    private int carId;
    private int levelNormal;

    private float step2MaxSpeed;
    private float step2Accele;
    private float step2Control;
    private int step2Crash;

    private int buyIdNormal;
    private int buyIdCrash;

    public UpgradeInfo(int carId, int levelNormal, float step2MaxSpeed, float step2Accele, float step2Control, int step2Crash, int buyIdNormal, int? buyIdCrash)
    {
        this.carId = carId;
        this.levelNormal = levelNormal;
        this.step2MaxSpeed = step2MaxSpeed;
        this.step2Accele = step2Accele;
        this.step2Control = step2Control;
        this.step2Crash = step2Crash;
        this.buyIdNormal = buyIdNormal;
        this.buyIdCrash = (buyIdCrash.HasValue) ? buyIdCrash.Value : -1;
    }

    public int CarId { get => carId; set => carId = value; }
    public int LevelNormal { get => levelNormal; set => levelNormal = value; }
    public float Step2MaxSpeed { get => step2MaxSpeed; set => step2MaxSpeed = value; }
    public float Step2Accele { get => step2Accele; set => step2Accele = value; }
    public float Step2Control { get => step2Control; set => step2Control = value; }
    public int Step2Crash { get => step2Crash; set => step2Crash = value; }
    public int BuyIdNormal { get => buyIdNormal; set => buyIdNormal = value; }
    public int BuyIdCrash { get => buyIdCrash; set => buyIdCrash = value; }
}
