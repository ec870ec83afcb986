using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lookups and selection over CarInfoData. The player's car is the one GameSettings.IndexCarClass
/// and IndexCarItem point at; a level with a car limit (special, guide and test levels) is raced
/// in the level's car instead.
/// </summary>
public class CarInfoModel
{
    /// <summary>
    /// Returns null for an unknown id, such as the -1 of a level without a car.
    /// </summary>
    public static CarInfo GetCarInfo(int id)
    {
        foreach (CarInfo[] row in CarInfoData.datas)
        {
            foreach (CarInfo item in row)
            {
                if (id == item.Id)
                {
                    return item;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Returns null for an unknown or null alias.
    /// </summary>
    public static CarInfo GetCarInfoByAlias(string alias)
    {
        foreach (CarInfo[] row in CarInfoData.datas)
        {
            foreach (CarInfo item in row)
            {
                if (item.Alias.Equals(alias))
                {
                    return item;
                }
            }
        }

        return null;
    }

    public static CarInfo GetCarInfoByRandom()
    {
        return GetCarInfo(Random.Range(0, CarInfoData._ID_MAX));
    }

    /// <summary>
    /// The cars whose bit is set in the item id, in id order: 136 gives X6 and HX. Empty, never
    /// null, when none matches.
    /// </summary>
    public static List<CarInfo> GetCarInfoListByItemId(int itemId)
    {
        List<CarInfo> carInfoList = new List<CarInfo>();
        for (int id = 0; id < CarInfoData._ID_MAX; id++)
        {
            CarInfo carInfo = GetCarInfo(id);
            if ((itemId & carInfo.ItemId) > 0)
            {
                carInfoList.Add(carInfo);
            }
        }

        return carInfoList;
    }

    public static int GetCarClassIndex(CarInfo carInfo)
    {
        for (int i = 0; i < CarInfoData.datas.Length; i++)
        {
            foreach (CarInfo item in CarInfoData.datas[i])
            {
                if (carInfo.Id == item.Id)
                {
                    return i;
                }
            }
        }

        return -1;
    }

    /// <summary>
    /// The car's place within its class.
    /// </summary>
    public static int GetCarItemIndex(int carId)
    {
        foreach (CarInfo[] row in CarInfoData.datas)
        {
            for (int i = 0; i < row.Length; i++)
            {
                if (carId == row[i].Id)
                {
                    return i;
                }
            }
        }

        return -1;
    }

    public static int GetClassSubCount(int classIndex)
    {
        return CarInfoData.datas[classIndex].Length;
    }

    /// <summary>
    /// The car to race in: the selected level's car when the level limits it, else the player's
    /// car.
    /// </summary>
    public static CarInfo GetSelected()
    {
        LevelInfo levelInfo = LevelInfoModel.GetSelected();
        if (levelInfo.IsCarLimit)
        {
            return levelInfo.CarInfo;
        }

        return GetMainCarInfo();
    }

    /// <summary>
    /// The player's car, whatever level is selected.
    /// </summary>
    public static CarInfo GetMainCarInfo()
    {
        return CarInfoData.datas[GameSettings.IndexCarClass][GameSettings.IndexCarItem];
    }

    /// <summary>
    /// Makes the car the player's car; a null id changes nothing.
    /// </summary>
    public static void ChooseTheCar(int? carId)
    {
        if (carId.HasValue)
        {
            CarInfo carInfo = GetCarInfo(carId.Value);
            GameSettings.IndexCarClass = GetCarClassIndex(carInfo);
            GameSettings.IndexCarItem = GetCarItemIndex(carInfo.Id);
        }
    }

    /// <summary>
    /// Makes the best car owned, the last unlocked one from class C up to S, the player's car. The
    /// Wrangler is always owned, so there is one.
    /// </summary>
    public static void ChooseTheMaxUnlockCar()
    {
        CarInfo carInfoMax = null;
        foreach (CarInfo[] row in CarInfoData.datas)
        {
            foreach (CarInfo item in row)
            {
                if (!item.Locked)
                {
                    carInfoMax = item;
                }
            }
        }

        ChooseTheCar(carInfoMax.Id);
    }

    /// <summary>
    /// The test drive is offered while the test car is not owned.
    /// </summary>
    public static bool NeedShowTestCar()
    {
        CarInfo carInfo = GetCarInfo(GameSettings.TestCarId);
        return null != carInfo && carInfo.Locked;
    }

    public static void UnlockAll()
    {
        foreach (CarInfo[] row in CarInfoData.datas)
        {
            foreach (CarInfo item in row)
            {
                GameSettings.UnlockCar(item);
            }
        }
    }
}
