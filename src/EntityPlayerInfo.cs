/// <summary>
/// One opponent of a battle race, as matching gives it: name (empty for a random one), head, car
/// alias and the opponent's skill and performance.
/// </summary>
public class EntityPlayerInfo
{
    public string name;
    /// <summary>
    /// HeadInfoData id of the opponent's head.
    /// </summary>
    public int icon;
    /// <summary>
    /// Alias of the car, such as "WRANGLER".
    /// </summary>
    public string carId;
    public float intelligent;
    public float maxSpeed;
    public float accele;
    public float control;
    public int crash;

    /// <summary>
    /// The opponent as a PlayerInfo of the selected level at the given 1-based place; null when the
    /// car alias or the head is unknown.
    /// </summary>
    public PlayerInfo Convert2PlayerInfo(int index)
    {
        CarInfo carInfo = CarInfoModel.GetCarInfoByAlias(carId);
        HeadInfo headInfo = HeadInfoModel.GetHeadInfoById(icon);
        if (null == carInfo || null == headInfo)
        {
            return null;
        }

        return new PlayerInfo(LevelInfoModel.GetSelected().Id, index, carInfo.Id, name, headInfo.Name, intelligent,
                              maxSpeed, accele, control, crash);
    }
}
