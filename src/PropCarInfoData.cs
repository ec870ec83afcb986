/// <summary>
/// Traffic table whose rows sit at the index of their TRAFFIC_ constant, 0 to 9; _ID_MAX is the row
/// count, 10. In every row except TRAFFIC_NONE the five weights add up to 1.0.
/// </summary>
public class PropCarInfoData
{
    public const int TRAFFIC_NONE = 0;
    public const int TRAFFIC_SOME = 1;
    public const int TRAFFIC_FEW = 2;
    public const int TRAFFIC_FEW_SAFE = 3;
    public const int TRAFFIC_FEW_DANGER = 4;
    public const int TRAFFIC_MODERATE = 5;
    public const int TRAFFIC_BUSY = 6;
    public const int TRAFFIC_BUSY_SAFE = 7;
    public const int TRAFFIC_BUSY_DANGER = 8;
    public const int TRAFFIC_CONGESTION = 9;
    public const int _ID_MAX = 10;

    /// <summary>
    /// The last column falls 16, 8, 4, 2, 1 from SOME through CONGESTION. Each SAFE and DANGER row
    /// keeps its base level's value there and changes only the weights.
    /// </summary>
    public static readonly PropCarInfo[] datas = new PropCarInfo[]
    {
        // id , balanced ,  general ,   fast , violent, rich,  cross
        new PropCarInfo(TRAFFIC_NONE          , 0.0f , 0.0f , 0.0f , 0.0f , 0.0f , 0 ),
        new PropCarInfo(TRAFFIC_SOME          , 0.2f , 0.4f , 0.2f , 0.1f , 0.1f , 16),
        new PropCarInfo(TRAFFIC_FEW           , 0.2f , 0.4f , 0.2f , 0.1f , 0.1f , 8 ),
        new PropCarInfo(TRAFFIC_FEW_SAFE      , 0.4f , 0.4f , 0.1f , 0.0f , 0.1f , 8 ), 
        new PropCarInfo(TRAFFIC_FEW_DANGER    , 0.1f , 0.1f , 0.4f , 0.3f , 0.1f , 8 ),
        new PropCarInfo(TRAFFIC_MODERATE      , 0.2f , 0.4f , 0.2f , 0.1f , 0.1f , 4 ),
        new PropCarInfo(TRAFFIC_BUSY          , 0.2f , 0.4f , 0.2f , 0.1f , 0.1f , 2 ),
        new PropCarInfo(TRAFFIC_BUSY_SAFE     , 0.4f , 0.4f , 0.1f , 0.0f , 0.1f , 2), 
        new PropCarInfo(TRAFFIC_BUSY_DANGER   , 0.1f , 0.1f , 0.4f , 0.3f , 0.1f , 2), 
        new PropCarInfo(TRAFFIC_CONGESTION    , 0.2f , 0.4f , 0.2f , 0.1f , 0.1f , 1 )
    };
}
