// Stand-in for one of the race engine's traffic cars: its kind (a PropCarInfo column), place on the lap and speed.
using UnityEngine;

public class TrafficCar
{
    /// <summary>Kinds by PropCarInfo column: balanced 0, general 1, fast 2, violent 3, rich 4.</summary>
    public const int KIND_GENERAL = 1;
    public const int KIND_VIOLENT = 3;
    public const int KIND_RICH = 4;

    /// <summary>Metres per second of each kind.</summary>
    private static readonly float[] SPEEDS = { 18f, 15f, 25f, 16f, 12f };

    public int kind;
    /// <summary>Metres into the lap.</summary>
    public float position;
    /// <summary>Metres per second; below 0 for oncoming traffic.</summary>
    public float speed;
    /// <summary>Its signed distance ahead of the watched car at the last frame.</summary>
    public float lastOffset;

    public TrafficCar(int kind, float position, bool oncoming)
    {
        this.kind = kind;
        this.position = position;
        speed = oncoming ? -SPEEDS[kind] : SPEEDS[kind];
    }

    /// <summary>Crash level a car needs to wreck it: the violent kind are trucks (3), the rest small cars (2).</summary>
    public int Weight
    {
        get { return kind == KIND_VIOLENT ? 3 : 2; }
    }

    /// <summary>A wrecked car leaves the road and comes back half a lap away.</summary>
    public void Wreck()
    {
        position = Mathf.Repeat(position + RaceManager.LAP_LENGTH / 2f, RaceManager.LAP_LENGTH);
        lastOffset = 0f;
    }
}
