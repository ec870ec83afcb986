// Stand-in for one of the race engine's car props (nitro, dash, magnet, ghost): runs for a time once fired.
public class WMProp
{
    private float duration;
    private float leftTime;

    public bool Running
    {
        get { return leftTime > 0f; }
    }

    /// <summary>The part of the run still left, 1 when just fired, 0 when over.</summary>
    public float Progress
    {
        get { return duration > 0f && leftTime > 0f ? leftTime / duration : 0f; }
    }

    public void Fire(float seconds)
    {
        duration = seconds;
        leftTime = seconds;
    }

    public void EndProp()
    {
        leftTime = 0f;
    }

    public void Update(float deltaTime)
    {
        if (leftTime > 0f)
        {
            leftTime -= deltaTime;
        }
    }
}
