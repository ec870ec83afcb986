// Stand-in for the race engine's time-attack checkpoints: each reached checkpoint adds its segment's time to the
// time left, which runs down on the race clock.
public class RaceCheckPoints
{
    /// <summary>Seconds each segment adds: the level's time limit shared over all its segments.</summary>
    public float segmentTime;

    private float leftTime;

    public RaceCheckPoints(RaceConfig config)
    {
        segmentTime = config.timeLimitation / (config.laps * RaceManager.CHECKPOINTS_PER_LAP);
        leftTime = segmentTime;
    }

    /// <summary>Seconds left to reach the next checkpoint; below 0 once late.</summary>
    public float LeftTime
    {
        get { return leftTime; }
    }

    public void NextCheckPoint(bool newLap)
    {
        leftTime += segmentTime;
    }

    /// <summary>The next checkpoint's gate goes up; nothing is drawn.</summary>
    public void NextCheckPointShow()
    {
    }

    public void Update(float deltaTime)
    {
        leftTime -= deltaTime;
    }
}
