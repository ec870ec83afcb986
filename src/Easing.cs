/// <summary>
/// Easing curves: the value at time t of a change from begin by change over duration.
/// </summary>
public class Easing
{
    public static float Linear(float t, float begin, float change, float duration)
    {
        return change * t / duration + begin;
    }
}
