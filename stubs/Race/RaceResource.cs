// Stand-in for the race engine's level resources: the race's traffic and prop boxes.
public class RaceResource
{
    public TrafficManager traffic;
    public PropPointManager propPoints;

    public RaceResource(RaceConfig config)
    {
        traffic = new TrafficManager(config);
        propPoints = new PropPointManager(config);
    }

    public void ShowPropManager(bool show)
    {
        propPoints.Show(show);
    }
}
