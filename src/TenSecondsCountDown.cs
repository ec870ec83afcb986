using UnityEngine;

/// <summary>
/// The big countdown over the last ten seconds, on the label10Sec label. Its object is active only
/// while it counts, which the modes read to start it once.
/// </summary>
public class TenSecondsCountDown : MonoBehaviour
{
    private UILabel label;
    private float leftTime;
    private int shownSeconds;

    void Awake()
    {
        label = GetComponent<UILabel>();
    }

    public void TenCountDown()
    {
        leftTime = 10f;
        shownSeconds = -1;
        gameObject.SetActive(true);
        ShowSeconds();
    }

    /// <summary>
    /// Time won (a time-attack checkpoint) lengthens a running countdown; past ten seconds it
    /// stops until time runs low again.
    /// </summary>
    public void AddTime(int seconds)
    {
        if (!gameObject.activeSelf)
        {
            return;
        }
        leftTime += seconds;
        if (leftTime > 10f)
        {
            Hide();
        }
        else
        {
            ShowSeconds();
        }
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    void Update()
    {
        leftTime -= Time.deltaTime;
        if (leftTime <= 0f)
        {
            Hide();
        }
        else
        {
            ShowSeconds();
        }
    }

    /// <summary>
    /// Whole seconds rounded up, so 9.2 s left shows 10.
    /// </summary>
    private void ShowSeconds()
    {
        int seconds = Mathf.CeilToInt(leftTime);
        if (seconds != shownSeconds)
        {
            shownSeconds = seconds;
            label.text = seconds.ToString();
        }
    }
}
