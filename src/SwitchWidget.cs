using UnityEngine;

/// <summary>
/// Slides its object between its place on screen and posOut. It slides in by itself on Start,
/// from wherever the creator put it (usually posOut). While the component is disabled, In and Out
/// place the object at once.
/// </summary>
public class SwitchWidget : MonoBehaviour
{
    /// <summary>
    /// The off-screen place.
    /// </summary>
    public Vector3 posOut = new Vector3(-1000f, 0f, 0f);

    /// <summary>
    /// Seconds a slide takes.
    /// </summary>
    public float duration = 0.3f;

    private Vector3 pos;
    private Vector3 posFrom;
    private Vector3 posTo;
    private float passTime;
    private bool isMoving = false;

    private void Awake()
    {
        pos = transform.localPosition;
    }

    private void Start()
    {
        In();
    }

    private void Update()
    {
        if (isMoving)
        {
            passTime += Time.deltaTime;
            float t = Mathf.Clamp01(passTime / duration);
            transform.localPosition = Vector3.Lerp(posFrom, posTo, t);
            if (t >= 1f)
            {
                isMoving = false;
            }
        }
    }

    public void In()
    {
        MoveTo(pos);
    }

    public void Out()
    {
        MoveTo(posOut);
    }

    /// <summary>
    /// The place on screen; setting it puts the object there at once, without a slide.
    /// </summary>
    public Vector3 Pos
    {
        get { return pos; }
        set
        {
            pos = value;
            isMoving = false;
            transform.localPosition = value;
        }
    }

    public float Duration
    {
        get { return duration; }
    }

    private void MoveTo(Vector3 target)
    {
        if (!enabled)
        {
            isMoving = false;
            transform.localPosition = target;
            return;
        }
        posFrom = transform.localPosition;
        posTo = target;
        passTime = 0f;
        isMoving = true;
    }
}
