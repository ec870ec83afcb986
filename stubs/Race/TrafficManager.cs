// Stand-in for the race engine's traffic: the road's other cars, spread over the lap by the level's
// PropCarInfoData row and moving on their own; it tells which of them the watched car reaches.
using System.Collections.Generic;
using UnityEngine;

public class TrafficManager
{
    /// <summary>Metres between traffic cars per unit of the row's cross value (8 gives one car every 120 m).</summary>
    private const float SPACING = 15f;
    /// <summary>Aggressive traffic left further behind than this comes back 80-200 m ahead.</summary>
    private const float AGGRESSIVE_BEHIND = 30f;

    private readonly List<TrafficCar> cars = new List<TrafficCar>();
    private bool stopped;
    private bool aggressive;

    /// <summary>Survival traffic comes towards the racers; every other mode's drives with them.</summary>
    public TrafficManager(RaceConfig config)
    {
        PropCarInfo info = PropCarInfoData.datas[config.trafficId];
        if (info.Cross <= 0)
        {
            return;
        }
        bool oncoming = config.mode == RaceConst.MODE_SURVIVAL;
        int count = Mathf.Max(1, (int)(RaceManager.LAP_LENGTH / (info.Cross * SPACING)));
        float gap = RaceManager.LAP_LENGTH / count;
        for (int i = 0; i < count; i++)
        {
            cars.Add(new TrafficCar(ChooseKind(info), (i + 0.5f) * gap, oncoming));
        }
    }

    /// <summary>A kind by the row's weights (balanced, general, fast, violent, rich).</summary>
    private static int ChooseKind(PropCarInfo info)
    {
        float[] weights = { info.Balanced, info.General, info.Fast, info.Violent, info.Rich };
        float r = Random.value;
        for (int i = 0; i < weights.Length; i++)
        {
            if (r < weights[i])
            {
                return i;
            }
            r -= weights[i];
        }
        return TrafficCar.KIND_GENERAL;
    }

    /// <summary>Stopped traffic is off the road: it neither moves nor meets anyone.</summary>
    public void StopTraffic(bool stop)
    {
        stopped = stop;
    }

    /// <summary>Aggressive traffic keeps gathering just ahead of the watched car.</summary>
    public void EnableMoreAgressive(bool enable)
    {
        aggressive = enable;
    }

    /// <summary>Traffic cars within range metres of the car, ahead or behind.</summary>
    public int CaculateNearCars(WMCar car, float range)
    {
        if (stopped)
        {
            return 0;
        }
        int count = 0;
        foreach (TrafficCar traffic in cars)
        {
            if (Mathf.Abs(Offset(car.LapPosition, traffic.position)) <= range)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>Moves the traffic one frame; returns the cars the watched car drove up to in it.</summary>
    public List<TrafficCar> Update(float deltaTime, WMCar car)
    {
        List<TrafficCar> reached = new List<TrafficCar>();
        if (stopped)
        {
            return reached;
        }
        foreach (TrafficCar traffic in cars)
        {
            traffic.position = Mathf.Repeat(traffic.position + traffic.speed * deltaTime, RaceManager.LAP_LENGTH);
            float offset = Offset(car.LapPosition, traffic.position);
            if (aggressive && offset < -AGGRESSIVE_BEHIND)
            {
                traffic.position = Mathf.Repeat(car.LapPosition + Random.Range(80f, 200f), RaceManager.LAP_LENGTH);
                offset = Offset(car.LapPosition, traffic.position);
            }
            // Reached when it goes from just ahead to level or behind within the frame.
            if (traffic.lastOffset > 0f && traffic.lastOffset < 100f && offset <= 0f && offset > -100f)
            {
                reached.Add(traffic);
            }
            traffic.lastOffset = offset;
        }
        return reached;
    }

    /// <summary>Signed metres from one lap position to another, the shorter way round.</summary>
    private static float Offset(float from, float to)
    {
        float d = Mathf.Repeat(to - from, RaceManager.LAP_LENGTH);
        return d > RaceManager.LAP_LENGTH / 2f ? d - RaceManager.LAP_LENGTH : d;
    }
}
