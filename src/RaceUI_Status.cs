/*
 * Shows a status line that stays fully visible for 1 s, fades out over the next 0.3 s and is then
 * cleared. ShowText restarts the timer at 1.3, and Update counts it down on scaled game time.
 */
using UnityEngine;


public class RaceUI_Status : MonoBehaviour 
{
    private float showTime = -1;
    public UILabel labelStatus;

    private void Update()
    {
        if(showTime > 0)
        {
            showTime -= Time.deltaTime;
            if (showTime <= 0.3f)
            {
                if (showTime > 0)
                {
                    // The factor 3.3 turns the last 0.3 s into an alpha ramp from about 0.99 down
                    // to 0. For example, 0.15 s left gives 0.495.
                    labelStatus.alpha = showTime * 3.3f;
                }
                else
                {
                    showTime = -1;
                    labelStatus.alpha = 0;
                    labelStatus.text = null;
                }
            }
        }
    }

    public void ShowText(string text)
    {
        showTime = 1.3f;
        labelStatus.text = text;
        labelStatus.alpha = 1.0f;
    }

    public void ClearText()
    {
        // Leaves the timer running, so the fade and the final clear still happen.
        labelStatus.text = null;
    }
}
