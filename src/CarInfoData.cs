/// <summary>
/// The cars, one row per class from the lowest: C, B, A, S. GameSettings.IndexCarClass picks the
/// row and GameSettings.IndexCarItem the car in it, so the first car of class C is selected at
/// the start. Car ids are the ids PaintInfoData, UpgradeInfoData and the car bits of GiftInfoData
/// and BuyInfoData use.
/// </summary>
public class CarInfoData
{
    public const int CAR_WRANGLER = 0;
    public const int CAR_AE86 = 1;
    public const int CAR_CAMARO = 2;
    public const int CAR_X6 = 3;
    public const int CAR_911 = 4;
    public const int CAR_F458 = 5;
    public const int CAR_LP570 = 6;
    public const int CAR_HX = 7;
    public const int CAR_MUSTANG = 8;
    public const int CAR_VENENO = 9;
    public const int CAR_VEYRON = 10;
    public const int CAR_AGERA = 11;
    /// <summary>
    /// Count of car ids.
    /// </summary>
    public const int _ID_MAX = 12;

    /// <summary>
    /// Arguments: id, alias, name text id, buy id, locked until bought, maxspeed, acceleration,
    /// control, crash. The classes are those of the store's car packs (X6 B and HX C, Mustang A and
    /// Camaro C, LP570 A and F458 B, AGERA S and Veneno A). Crash cars (Wrangler, X6, HX) have
    /// control 55 and crash 2, control cars (AE86, 911, Mustang) control 80, speed cars control 70,
    /// as the levels' recommended cars and the AI players of PlayerInfoData show. Only the
    /// Wrangler is owned from the start.
    /// </summary>
    public static readonly CarInfo[][] datas = new CarInfo[][]
    {
        new CarInfo[]
        {
            new CarInfo(CAR_WRANGLER, "WRANGLER", StringData.STR_CAR_WRANGLER, BuyInfoData.BUY_CAR_WRANGLER, false, 210f, 16f, 55f, 2),
            new CarInfo(CAR_AE86    , "AE86"    , StringData.STR_CAR_AE86    , BuyInfoData.BUY_CAR_AE86    , true , 200f, 16f, 80f, 1),
            new CarInfo(CAR_CAMARO  , "CAMARO"  , StringData.STR_CAR_CAMARO  , BuyInfoData.BUY_CAR_CAMARO  , true , 250f, 19f, 70f, 1),
            new CarInfo(CAR_HX      , "HX"      , StringData.STR_CAR_HX      , BuyInfoData.BUY_CAR_HX      , true , 270f, 22f, 55f, 2)
        },
        new CarInfo[]
        {
            new CarInfo(CAR_X6      , "X6"      , StringData.STR_CAR_X6      , BuyInfoData.BUY_CAR_X6      , true , 290f, 25f, 55f, 2),
            new CarInfo(CAR_911     , "911"     , StringData.STR_CAR_911     , BuyInfoData.BUY_CAR_911     , true , 270f, 25f, 80f, 1),
            new CarInfo(CAR_F458    , "F458"    , StringData.STR_CAR_F458    , BuyInfoData.BUY_CAR_F458    , true , 330f, 28f, 70f, 1)
        },
        new CarInfo[]
        {
            new CarInfo(CAR_LP570   , "LP570"   , StringData.STR_CAR_LP570   , BuyInfoData.BUY_CAR_LP570   , true , 360f, 32f, 70f, 1),
            new CarInfo(CAR_MUSTANG , "MUSTANG" , StringData.STR_CAR_MUSTANG , BuyInfoData.BUY_CAR_MUSTANG , true , 350f, 31f, 80f, 1),
            new CarInfo(CAR_VENENO  , "VENENO"  , StringData.STR_CAR_VENENO  , BuyInfoData.BUY_CAR_VENENO  , true , 380f, 34f, 70f, 1)
        },
        new CarInfo[]
        {
            new CarInfo(CAR_VEYRON  , "VEYRON"  , StringData.STR_CAR_VEYRON  , BuyInfoData.BUY_CAR_VEYRON  , true , 420f, 38f, 70f, 1),
            new CarInfo(CAR_AGERA   , "AGERA"   , StringData.STR_CAR_AGERA   , BuyInfoData.BUY_CAR_AGERA   , true , 440f, 40f, 70f, 1)
        }
    };
}
