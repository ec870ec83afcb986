// Stand-in for the race engine's standing plane over the car, which shows the lives above the three the HUD draws:
// nothing is drawn, so it keeps nothing.
public class WMStandingPlane
{
    public void SetActive(bool active)
    {
    }

    public void UpdateStanding(int count)
    {
    }
}
