// Stand-in for the race engine's RaceStatus: the state of the race RaceManager runs.
public enum RaceStatus
{
    /// <summary>The scene is up and the mode introduction shows; nobody moves yet.</summary>
    Ready,
    /// <summary>The racers drive and the clock runs.</summary>
    Racing,
    /// <summary>The level mode's rule ended the race.</summary>
    Finished
}
