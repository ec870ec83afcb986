// Stand-in for the race engine's car factory: the car models built for races, kept by car id until released.
using System.Collections.Generic;

public class CarFacotry
{
    private static readonly List<int> cars = new List<int>();

    public static void CreateCar(CarInfo info)
    {
        if (!cars.Contains(info.Id))
        {
            cars.Add(info.Id);
        }
    }

    public static void RelleaseAll()
    {
        cars.Clear();
    }
}
