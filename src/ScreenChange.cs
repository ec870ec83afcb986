/*
 * Plays a one-shot flash on the object's UITexture each time the object is enabled. Alpha rises
 * from 0.1 at 4 per second, turns round on reaching 1, and falls until it drops below 0, when the
 * object deactivates itself. Timing uses realtimeSinceStartup, so Time.timeScale does not affect
 * it.
 */
using UnityEngine;

public class ScreenChange : MonoBehaviour {

    UITexture screenBackground;

    float lastTime;
    float step = 6;

    private void Awake()
    {
        screenBackground = gameObject.GetComponent<UITexture>();
    }

    private void OnEnable()
    {
        lastTime = Time.realtimeSinceStartup;
        screenBackground.alpha = 0.1f;
        // Overrides the field's initial 6, so every flash rises in about 0.225 s and falls in 0.25
        // s.
        step = 4;
    }

    private void Update()
    {
        float nowTime = Time.realtimeSinceStartup;
        float deltaTime = nowTime - lastTime;
        screenBackground.alpha += (deltaTime) * step;
        // The step > 0 test limits the flip to once per flash, at the peak.
        if (screenBackground.alpha >= 1.0f && step > 0)
        {
            step = -step;
        }
        else if (screenBackground.alpha < 0.0f && step < 0)
        {
            screenBackground.cachedGameObject.SetActive(false);
        }
        lastTime = nowTime;
    }

    public void ShowScreenFlash()
    {
        gameObject.SetActive(true);
    }
}
