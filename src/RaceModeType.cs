/// <summary>
/// The race engine's names of the modes, with the values of RaceConst's MODE_* (Area is the rank
/// race, CircuitCompetition the time race, Checkpoint impact, Freedom coin, WishWell drift).
/// </summary>
public enum RaceModeType
{
    Area = 0,
    CircuitCompetition = 1,
    Checkpoint = 2,
    Freedom = 3,
    Survival = 4,
    WishWell = 5
}
