// Stand-in for the race engine's RaceManager: loads a level's race scene, then every frame drives the racers
// along a lap of fixed length, runs the traffic, coins, prop boxes and time-attack checkpoints, and tells the
// HUD (RaceUI_NGUI) what happened. The finish line, a wreck and the HUD's level mode end the race.
using System.Collections.Generic;
using UnityEngine;

public class RaceManager : MonoBehaviour
{
    /// <summary>Metres of one lap.</summary>
    public const float LAP_LENGTH = 3000f;
    /// <summary>Checkpoints on one lap, every 750 m; the last one is the lap line.</summary>
    public const int CHECKPOINTS_PER_LAP = 4;

    /// <summary>Coins on one lap by LevelInfo.CoinQuantity (unknown, none, few, much).</summary>
    private static readonly int[] COINS_PER_LAP = { 0, 0, 150, 1500 };
    /// <summary>Part of the coins a car picks up on its way; under a magnet it takes them all.</summary>
    private const float COIN_PICK_RATE = 0.3f;
    /// <summary>Coins a wrecked car of the rich kind drops.</summary>
    private const int COINS_RICH_CAR = 10;
    /// <summary>Below this part of its cruising speed a car bounces off what it hits.</summary>
    private const float IMPACT_SPEED = 0.5f;
    /// <summary>Lanes of the road: a traffic car is in the racer's lane one time in this many.</summary>
    private const int LANES = 4;

    public static RaceManager instance;

    private static RaceConfig config;
    private static VehicleInfo heroVehicle;
    private static int countOpponents;
    /// <summary>StartLevel set the race up; a race scene loaded otherwise takes the selected level.</summary>
    private static bool prepared;

    private RaceStatus status = RaceStatus.Ready;
    private bool suspended;
    private WMCar hero;
    private readonly List<WMCar> cars = new List<WMCar>();
    private RaceRegister[] raceRegisters;
    private RaceResource resource;
    private RaceCheckPoints checkPoints;
    private SoundController soundController;
    private RaceUI_NGUI ui;
    private int finishCount;

    public static RaceConfig levelConfig
    {
        get { return config; }
    }

    /// <summary>
    /// Races the level with the hero and the level's first count AI players: the race scene of the
    /// level's map is loaded through the loading scene.
    /// </summary>
    public static void StartLevel(RaceConfig levelConfig, VehicleInfo hero, int count)
    {
        config = levelConfig;
        heroVehicle = hero;
        countOpponents = count;
        prepared = true;
        Constant.ReplaceScene(Application.loadedLevelName, levelConfig.sceneName);
    }

    public RaceStatus Status
    {
        get { return status; }
    }

    public bool Suspended
    {
        get { return suspended; }
    }

    public RaceUI_NGUI raceUI
    {
        get { return ui; }
        set { ui = value; }
    }

    /// <summary>The player's car.</summary>
    public WMCar racer
    {
        get { return hero; }
    }

    public RaceResource Resource
    {
        get { return resource; }
    }

    /// <summary>The time-attack checkpoints; null in the other modes.</summary>
    public RaceCheckPoints checkpoints
    {
        get { return checkPoints; }
    }

    public SoundController sound
    {
        get { return soundController; }
    }

    /// <summary>Every racer's register, the hero's first; sorted by rank once the race has finished.</summary>
    public RaceRegister[] registers
    {
        get { return raceRegisters; }
    }

    public WMCar GetWatchCar()
    {
        return hero;
    }

    private void Awake()
    {
        instance = this;
        LevelInfo level = LevelInfoModel.GetSelected();
        if (!prepared)
        {
            config = RaceConfig.GetLevelConfig(level);
            heroVehicle = new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoModel.GetSelected());
            countOpponents = level.PlayerArray.Length;
        }
        prepared = false;
        soundController = GetComponent<SoundController>();

        hero = new WMCar(heroVehicle, config.ratioAI);
        cars.Add(hero);
        if (countOpponents > 0)
        {
            List<VehicleInfo> players = level.PlayerList;
            for (int i = 0; i < countOpponents && i < players.Count; i++)
            {
                cars.Add(new WMCar(players[i], config.ratioAI));
            }
        }
        foreach (WMCar car in cars)
        {
            CarFacotry.CreateCar(car.vehicle.carInfo);
            if (car.vehicle.paintInfo != null)
            {
                MaterialFactory.GetMaterial(car.vehicle.paintInfo);
            }
        }
        Build();
    }

    private void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
        Time.timeScale = 1f;
    }

    private void Build()
    {
        resource = new RaceResource(config);
        checkPoints = config.mode == RaceConst.MODE_TIMEATTACK ? new RaceCheckPoints(config) : null;
        raceRegisters = new RaceRegister[cars.Count];
        for (int i = 0; i < cars.Count; i++)
        {
            raceRegisters[i] = cars[i].register;
        }
        finishCount = 0;
        status = RaceStatus.Ready;
        UpdateRanks();
    }

    /// <summary>The racers drive off and the race clock starts.</summary>
    public void StartRace()
    {
        status = RaceStatus.Racing;
        foreach (WMCar car in cars)
        {
            car.register.StartClock();
        }
    }

    /// <summary>Everything back to the start line, fresh registers, traffic and boxes; the race waits for StartRace.</summary>
    public void Restart()
    {
        foreach (WMCar car in cars)
        {
            car.Reset();
        }
        Build();
        Continue();
    }

    /// <summary>Game time stops (time scale 0), so the race and everything on the scaled clock holds.</summary>
    public void Suspend()
    {
        suspended = true;
        Time.timeScale = 0f;
    }

    public void Continue()
    {
        suspended = false;
        Time.timeScale = 1f;
    }

    /// <summary>
    /// Ends the race: 0 the hero crossed the finish line, 1 out of time, 2 wrecked. The racers
    /// still driving are ranked by distance; the HUD then shows the result.
    /// </summary>
    public void Finished(int reason)
    {
        if (status == RaceStatus.Finished)
        {
            return;
        }
        Debug.Log("RaceManager: Finished " + reason);
        status = RaceStatus.Finished;
        foreach (WMCar car in cars)
        {
            car.register.UpdateTotalTime();
            car.steer = 0f;
        }
        UpdateRanks();
        System.Array.Sort(raceRegisters, delegate(RaceRegister a, RaceRegister b) { return a.rank.CompareTo(b.rank); });
        if (ui != null)
        {
            ui.RaceFinished();
        }
    }

    private void Update()
    {
        float deltaTime = Time.deltaTime;
        if (status != RaceStatus.Racing || deltaTime <= 0f)
        {
            return;
        }

        float from = hero.currentDistance;
        foreach (WMCar car in cars)
        {
            car.Drive(deltaTime);
        }
        float to = hero.currentDistance;

        foreach (TrafficCar traffic in resource.traffic.Update(deltaTime, hero))
        {
            HitTraffic(traffic);
        }
        if (status != RaceStatus.Racing)
        {
            return;
        }
        CollectCoins(from, to);
        if (resource.propPoints.Pass(from, to) && ui != null)
        {
            ui.OnPropPoint();
        }
        if (checkPoints != null)
        {
            checkPoints.Update(deltaTime);
        }
        for (int i = 1; i < cars.Count; i++)
        {
            DriveAI(cars[i]);
        }
        UpdateRanks();
        PassCheckPoints(from, to);
    }

    private void DriveAI(WMCar car)
    {
        if (car.finishOrder > 0)
        {
            return;
        }
        car.register.UpdateTotalTime();
        car.register.lap = Mathf.Min(config.laps, (int)(car.currentDistance / LAP_LENGTH));
        if (car.currentDistance >= config.laps * LAP_LENGTH)
        {
            Arrive(car);
        }
    }

    private void Arrive(WMCar car)
    {
        finishCount++;
        car.finishOrder = finishCount;
        car.register.lap = config.laps;
        car.register.Arrive();
    }

    /// <summary>The hero's checkpoints passed between the two distances; the last one of the last lap is the finish.</summary>
    private void PassCheckPoints(float from, float to)
    {
        float segment = LAP_LENGTH / CHECKPOINTS_PER_LAP;
        int last = config.laps * CHECKPOINTS_PER_LAP;
        for (int k = (int)(from / segment) + 1; k <= (int)(to / segment) && status == RaceStatus.Racing; k++)
        {
            bool newLap = k % CHECKPOINTS_PER_LAP == 0;
            if (k >= last)
            {
                Arrive(hero);
                UpdateRanks();
                Finished(0);
            }
            else
            {
                if (newLap)
                {
                    hero.register.UpdateTotalTime();
                    hero.register.lap = k / CHECKPOINTS_PER_LAP;
                    hero.register.lapStartTime = hero.register.totalTime;
                }
                if (ui != null)
                {
                    ui.NextCheckPoint(newLap);
                }
            }
        }
    }

    private void CollectCoins(float from, float to)
    {
        int perLap = COINS_PER_LAP[config.coinQuantity];
        if (perLap <= 0)
        {
            return;
        }
        float spacing = LAP_LENGTH / perLap;
        int passed = Mathf.FloorToInt(to / spacing) - Mathf.FloorToInt(from / spacing);
        for (int i = 0; i < passed; i++)
        {
            if (hero.stockMagnet.Running || Random.value < COIN_PICK_RATE)
            {
                hero.register.coins++;
            }
        }
    }

    /// <summary>
    /// The hero reaches a traffic car. Outside impact races it is in the hero's lane one time in
    /// LANES; impact races chase every car. Under the ghost prop the hero drives through; while
    /// turning it steers round the car, more surely the better its control. Otherwise, in survival
    /// it costs a life unless the dash runs; in the other modes the dash, or enough crash level and
    /// speed, wrecks it, and else the hero bounces off.
    /// </summary>
    private void HitTraffic(TrafficCar traffic)
    {
        if (config.mode != RaceConst.MODE_IMPACT && Random.Range(0, LANES) != 0)
        {
            return;
        }
        if (hero.stockCross.Running)
        {
            return;
        }
        if (hero.IsTurning && Random.value < 0.5f + hero.Control / 200f)
        {
            return;
        }

        RaceRegister reg = hero.register;
        if (hero.stockPower.Running)
        {
            WreckTraffic(traffic);
            return;
        }
        if (config.mode == RaceConst.MODE_SURVIVAL)
        {
            hero.speed *= 0.5f;
            reg.lifeCount--;
            ShowStatus(StringData.STR_GAME_MODE_SURVIVOR_SHIELD_LOSS);
            if (reg.lifeCount <= 0)
            {
                Finished(2);
            }
            return;
        }
        if (hero.Crash < traffic.Weight)
        {
            hero.speed *= 0.7f;
            ShowStatus(StringData.STR_GAME_MODE_IMPACT_LEVEL_NOT);
        }
        else if (hero.speed < hero.CruiseSpeed * IMPACT_SPEED)
        {
            hero.speed *= 0.7f;
            ShowStatus(StringData.STR_GAME_MODE_IMPACT_SPEED_NOT);
        }
        else
        {
            hero.speed *= 0.8f;
            WreckTraffic(traffic);
        }
    }

    private void WreckTraffic(TrafficCar traffic)
    {
        hero.register.destoryCars++;
        if (traffic.kind == TrafficCar.KIND_RICH)
        {
            hero.register.coins += COINS_RICH_CAR;
        }
        traffic.Wreck();
    }

    private void ShowStatus(int textId)
    {
        if (ui != null)
        {
            ui.ShowStatus(i18n.GetString(textId));
        }
    }

    /// <summary>Finishers by finishing order, then the others by distance, ties in starting order.</summary>
    private void UpdateRanks()
    {
        List<WMCar> order = new List<WMCar>(cars);
        order.Sort(delegate(WMCar a, WMCar b)
        {
            if (a.finishOrder > 0 || b.finishOrder > 0)
            {
                if (a.finishOrder > 0 && b.finishOrder > 0)
                {
                    return a.finishOrder.CompareTo(b.finishOrder);
                }
                return a.finishOrder > 0 ? -1 : 1;
            }
            int byDistance = b.currentDistance.CompareTo(a.currentDistance);
            return byDistance != 0 ? byDistance : cars.IndexOf(a).CompareTo(cars.IndexOf(b));
        });
        for (int i = 0; i < order.Count; i++)
        {
            order[i].register.rank = i + 1;
        }
    }
}
