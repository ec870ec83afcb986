using UnityEngine;

/// <summary>
/// Measures the frame rate while its object is alive (a race): the average over the whole time
/// and the lowest rate of any half-second interval, for the analytics.
/// </summary>
public class FPSCounter2 : MonoBehaviour
{
    public static float averageFPS;
    public static float minimumFPS;

    private const float INTERVAL = 0.5f;

    private int framesTotal;
    private float timeTotal;
    private int framesInterval;
    private float timeInterval;

    void Start()
    {
        averageFPS = 0;
        minimumFPS = 0;
    }

    void Update()
    {
        framesTotal++;
        timeTotal += Time.deltaTime;
        framesInterval++;
        timeInterval += Time.deltaTime;

        if (timeInterval >= INTERVAL)
        {
            float fps = framesInterval / timeInterval;
            if (0 == minimumFPS || fps < minimumFPS)
            {
                minimumFPS = fps;
            }
            averageFPS = framesTotal / timeTotal;
            framesInterval = 0;
            timeInterval = 0;
        }
    }
}
