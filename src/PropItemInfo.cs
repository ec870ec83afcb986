/// <summary>
/// One pickup profile of PropItemInfoData: the weights of the four props a pickup can give.
/// </summary>
public class PropItemInfo
{
    /// <summary>
    /// The four weights follow the order of RaceConst.RandomProperty: nitro, dash (POWER), magnet,
    /// then ghost (CROSS).
    /// </summary>
    private float ratioN2O;
    private float ratioDash;
    private float ratioMagnet;
    private float ratioCross;

    /// <summary>
    /// The weights are stored exactly as given, with no check or scaling, so how they combine is
    /// left to whatever reads them.
    /// </summary>
    public PropItemInfo(int id, float ratioN2O, float ratioDash, float ratioMagnet, float ratioCross)
    {
        this.ratioN2O = ratioN2O;
        this.ratioDash = ratioDash;
        this.ratioMagnet = ratioMagnet;
        this.ratioCross = ratioCross;
    }

    public float RatioN2O
    {
        get { return ratioN2O; }
        set { ratioN2O = value; }
    }

    public float RatioDash
    {
        get { return ratioDash; }
        set { ratioDash = value; }
    }

    public float RatioMagnet
    {
        get { return ratioMagnet; }
        set { ratioMagnet = value; }
    }

    /// <summary>
    /// Each setter changes this profile in place, so every holder of it sees the new weight.
    /// </summary>
    public float RatioCross
    {
        get { return ratioCross; }
        set { ratioCross = value; }
    }
}
