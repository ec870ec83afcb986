// Stand-in for the race engine's standing plane over the car: it shows the lives above the three the HUD draws.
public class WMStandingPlane
{
    public bool active;
    public int standing;

    public void SetActive(bool active)
    {
        this.active = active;
    }

    public void UpdateStanding(int count)
    {
        standing = count;
    }
}
