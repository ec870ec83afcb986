/// <summary>
/// Item table with four weights per row. Each row sits at the index of its PROP_ constant, 0 to 6,
/// and _ID_MAX is the row count, 7. Every row except PROP_NONE sums to 1.0, and rows 3 to 6 each
/// put 0.7 in a different column.
/// </summary>
public class PropItemInfoData
{
    public const int PROP_NONE = 0;
    public const int PROP_BALANCED = 1;
    public const int PROP_GENERAL = 2;
    public const int PROP_FAST = 3;
    public const int PROP_VIOLENT = 4;
    public const int PROP_RICH = 5;
    public const int PROP_CROSS = 6;
    public const int _ID_MAX = 7;

    public static readonly PropItemInfo[] datas = new PropItemInfo[]
    {
        new PropItemInfo(PROP_NONE         , 0f  , 0f  , 0f  , 0f  ),
        new PropItemInfo(PROP_BALANCED     , 0.25f  , 0.25f, 0.25f , 0.25f),
        new PropItemInfo(PROP_GENERAL      , 0.4f , 0.1f , 0.3f , 0.2f ),
        new PropItemInfo(PROP_FAST         , 0.7f , 0.2f , 0f   , 0.1f ),
        new PropItemInfo(PROP_VIOLENT      , 0.2f , 0.7f , 0.1f, 0f   ),
        new PropItemInfo(PROP_RICH         , 0.2f , 0.1f , 0.7f , 0    ),
        new PropItemInfo(PROP_CROSS        , 0    , 0.1f , 0.2f,  0.7f )     
    };

}
