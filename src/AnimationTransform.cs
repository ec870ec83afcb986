using UnityEngine;

/// <summary>
/// One step of a scripted animation: from startTime on, over duration seconds, the object grows
/// from fromScale to toScale. The owner drives it with the time passed since the animation began;
/// handler hears false when the step starts and true when it has finished.
/// </summary>
public class AnimationTransform : AbstractWidget
{
    public float startTime = 0f;
    public float duration = 0.5f;
    public Vector3 fromScale = Vector3.one;
    public Vector3 toScale = Vector3.one;

    public UIEventListener.BoolDelegate handler;

    private bool isStarted = false;
    private bool isFinished = false;

    public void Update(float passTime)
    {
        if (isFinished || passTime < startTime)
        {
            return;
        }
        if (!isStarted)
        {
            isStarted = true;
            if (null != handler)
            {
                handler(gameObject, false);
            }
        }

        float t = duration > 0f ? Mathf.Clamp01((passTime - startTime) / duration) : 1f;
        transform.localScale = Vector3.Lerp(fromScale, toScale, t);
        if (t >= 1f)
        {
            isFinished = true;
            if (null != handler)
            {
                handler(gameObject, true);
            }
        }
    }
}
