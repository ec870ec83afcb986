using UnityEngine;

/// <summary>
/// Grows its object from nothing to its own size and place on Start, and shrinks it away on Out.
/// With PosInit set (the button that opened the popup), it grows out of that point and shrinks back
/// into it.
/// </summary>
public class SwitchScaleWidget : MonoBehaviour
{
    /// <summary>
    /// Seconds a change takes.
    /// </summary>
    public float duration = 0.2f;

    private Vector3? posInit;
    private Vector3 pos;
    private Vector3 scale;

    private Vector3 posFrom;
    private Vector3 posTo;
    private Vector3 scaleFrom;
    private Vector3 scaleTo;
    private float passTime;
    private bool isMoving = false;

    private void Awake()
    {
        pos = transform.localPosition;
        scale = transform.localScale;
    }

    private void Start()
    {
        Vector3 posStart = null != posInit ? posInit.Value : pos;
        Change(posStart, Vector3.zero, pos, scale);
    }

    private void Update()
    {
        if (isMoving)
        {
            passTime += Time.deltaTime;
            float t = Mathf.Clamp01(passTime / duration);
            transform.localPosition = Vector3.Lerp(posFrom, posTo, t);
            transform.localScale = Vector3.Lerp(scaleFrom, scaleTo, t);
            if (t >= 1f)
            {
                isMoving = false;
            }
        }
    }

    public void Out()
    {
        Vector3 posEnd = null != posInit ? posInit.Value : pos;
        Change(transform.localPosition, transform.localScale, posEnd, Vector3.zero);
    }

    public Vector3? PosInit
    {
        get { return posInit; }
        set { posInit = value; }
    }

    private void Change(Vector3 posFrom, Vector3 scaleFrom, Vector3 posTo, Vector3 scaleTo)
    {
        this.posFrom = posFrom;
        this.scaleFrom = scaleFrom;
        this.posTo = posTo;
        this.scaleTo = scaleTo;
        passTime = 0f;
        isMoving = true;
        transform.localPosition = posFrom;
        transform.localScale = scaleFrom;
    }
}
