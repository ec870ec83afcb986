// Stand-in for the race engine's RaceRegister: what one racer did in the race, read by the HUD's modes,
// ResultController and ResultView.
using UnityEngine;

public class RaceRegister
{
    public VehicleInfo vehicle;
    /// <summary>Place in the race, from 1: finishers in finishing order, then the others by distance.</summary>
    public int rank;
    /// <summary>Laps completed.</summary>
    public int lap;
    /// <summary>True once the racer crossed the finish line; a race lost on time or lives leaves it false.</summary>
    public bool arrived;
    /// <summary>Seconds since the start; frozen at the finish line.</summary>
    public float totalTime;
    /// <summary>totalTime when the current lap began.</summary>
    public float lapStartTime;
    public int destoryCars;
    public int coins;
    public int lifeCount;
    /// <summary>Drift score: metres driven while drifting, weighted by the car's control.</summary>
    public float driftDistance;
    /// <summary>Metres driven under nitro.</summary>
    public float n2oDistance;
    /// <summary>Props fired from the player's stock (not pickups).</summary>
    public int countN2OUse;
    public int countDashUse;
    public int countMagnetUse;

    private float startTime;

    public RaceRegister(VehicleInfo vehicle, int lifeCount)
    {
        this.vehicle = vehicle;
        this.lifeCount = lifeCount;
    }

    /// <summary>The race clock starts now (the scaled clock, so pauses do not count).</summary>
    public void StartClock()
    {
        startTime = Time.time;
        totalTime = 0f;
        lapStartTime = 0f;
    }

    public void UpdateTotalTime()
    {
        if (!arrived)
        {
            totalTime = Time.time - startTime;
        }
    }

    public void Arrive()
    {
        UpdateTotalTime();
        arrived = true;
    }
}
