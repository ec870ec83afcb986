// Stand-in for the race engine's car: one racer driving along the lap at a speed from its car's performance,
// the player's steering and its props, keeping its RaceRegister. No physics: speed and distance only.
using UnityEngine;

public class WMCar
{
    public const int START_LIVES = 3;

    /// <summary>Seconds a prop runs before the assistant's additions.</summary>
    public const float NITRO_TIME = 3f;
    public const float POWER_TIME = 3f;
    public const float MAGNET_TIME = 5f;
    public const float CROSS_TIME = 3f;

    private const float NITRO_BOOST = 1.5f;
    private const float POWER_BOOST = 1.8f;
    /// <summary>Speed lost per second when above the target speed (m/s²).</summary>
    private const float BRAKE = 15f;
    /// <summary>A turn drifts only above this part of the cruising speed.</summary>
    private const float DRIFT_SPEED = 0.6f;

    public VehicleInfo vehicle;
    public RaceRegister register;
    /// <summary>Metres driven since the start, over all laps.</summary>
    public float currentDistance;
    /// <summary>Metres per second.</summary>
    public float speed;
    /// <summary>-1 full left .. 1 full right; set by the HUD for the watched car.</summary>
    public float steer;
    /// <summary>1 for the first racer over the finish line, 0 until it arrives.</summary>
    public int finishOrder;

    public WMProp stockNitro = new WMProp();
    public WMProp stockPower = new WMProp();
    public WMProp stockMagnet = new WMProp();
    public WMProp stockCross = new WMProp();
    /// <summary>The pickup prop running now, NONE when none.</summary>
    public RaceConst.RandomProperty randomProperty = RaceConst.RandomProperty.NONE;
    public WMStandingPlane eqStandingPlane = new WMStandingPlane();

    private float cruiseSpeed;
    private float acceleration;
    private float control;

    /// <summary>
    /// The cruising speed is the car's top speed (km/h) less what the lap's corners take, which
    /// control reduces: 210 km/h at control 55 cruises at 43 m/s. AI players drive it at their skill
    /// (intelligent, 0-100) times the level's AI ratio.
    /// </summary>
    public WMCar(VehicleInfo vehicle, float ratioAI)
    {
        this.vehicle = vehicle;
        CarInfo car = vehicle.carInfo;
        control = car.Control;
        cruiseSpeed = car.MaxSpeed / 3.6f * (0.6f + control / 400f);
        if (!vehicle.isHero)
        {
            cruiseSpeed *= (0.7f + 0.3f * vehicle.intelligent / 100f) * ratioAI;
        }
        acceleration = car.Accele * 0.5f;
        Reset();
    }

    public int Crash
    {
        get { return vehicle.carInfo.Crash; }
    }

    public float Control
    {
        get { return control; }
    }

    /// <summary>Metres per second on an open road with no prop running.</summary>
    public float CruiseSpeed
    {
        get { return cruiseSpeed; }
    }

    /// <summary>Metres into the current lap.</summary>
    public float LapPosition
    {
        get { return currentDistance % RaceManager.LAP_LENGTH; }
    }

    public bool IsTurning
    {
        get { return Mathf.Abs(steer) > 0.1f; }
    }

    /// <summary>Back to the start line with a fresh register.</summary>
    public void Reset()
    {
        register = new RaceRegister(vehicle, START_LIVES);
        currentDistance = 0f;
        speed = 0f;
        steer = 0f;
        finishOrder = 0;
        stockNitro.EndProp();
        stockPower.EndProp();
        stockMagnet.EndProp();
        stockCross.EndProp();
        randomProperty = RaceConst.RandomProperty.NONE;
    }

    /// <summary>
    /// One frame: the car speeds up towards its target speed (cruise, less while turning, more
    /// under nitro or dash) and drives on; a turn at speed drifts.
    /// </summary>
    public void Drive(float deltaTime)
    {
        stockNitro.Update(deltaTime);
        stockPower.Update(deltaTime);
        stockMagnet.Update(deltaTime);
        stockCross.Update(deltaTime);
        if (randomProperty != RaceConst.RandomProperty.NONE && !GetStock(randomProperty).Running)
        {
            randomProperty = RaceConst.RandomProperty.NONE;
        }

        float target = cruiseSpeed;
        float rate = acceleration;
        if (IsTurning)
        {
            target *= 0.85f + 0.1f * control / 100f;
        }
        if (stockNitro.Running)
        {
            target *= NITRO_BOOST;
            rate *= 3f;
        }
        if (stockPower.Running)
        {
            target *= POWER_BOOST;
            rate *= 3f;
        }
        speed = Mathf.MoveTowards(speed, target, (speed < target ? rate : BRAKE) * deltaTime);

        float step = speed * deltaTime;
        currentDistance += step;
        if (stockNitro.Running)
        {
            register.n2oDistance += step;
        }
        if (IsTurning && speed >= cruiseSpeed * DRIFT_SPEED)
        {
            register.driftDistance += step * control / 100f;
        }
    }

    public WMProp GetStock(RaceConst.RandomProperty property)
    {
        switch (property)
        {
            case RaceConst.RandomProperty.NITRO:
                return stockNitro;
            case RaceConst.RandomProperty.POWER:
                return stockPower;
            case RaceConst.RandomProperty.MANGENT:
                return stockMagnet;
            case RaceConst.RandomProperty.CROSS:
                return stockCross;
        }
        return null;
    }

    /// <summary>Runs the prop for its time plus the assistant's addition for it.</summary>
    public void FireProperty(RaceConst.RandomProperty property)
    {
        AssistantInfo assistant = AssistantInfoModel.CurrentAssistantInfo;
        switch (property)
        {
            case RaceConst.RandomProperty.NITRO:
                stockNitro.Fire(NITRO_TIME + assistant.AdditionN2O);
                break;
            case RaceConst.RandomProperty.POWER:
                stockPower.Fire(POWER_TIME + assistant.AdditionDash);
                break;
            case RaceConst.RandomProperty.MANGENT:
                stockMagnet.Fire(MAGNET_TIME + assistant.AdditionMagnet);
                break;
            case RaceConst.RandomProperty.CROSS:
                stockCross.Fire(CROSS_TIME + assistant.AdditionCross);
                break;
        }
    }

    /// <summary>A pickup's prop, chosen by PropPointManager: it runs at once.</summary>
    public void FixupARandomProperty(RaceConst.RandomProperty property)
    {
        if (property == RaceConst.RandomProperty.NONE)
        {
            return;
        }
        FireProperty(property);
        randomProperty = property;
    }
}
