/*
 * Runs the first loading screen. It loads GameSettings, records the first launch time once, plays
 * the loading sound and picks the next scene: the guide level when GuideConstant says it is due,
 * CommonScene otherwise. The scene load starts only once the notice request ends, whether it
 * succeeds or fails. Each frame it shows the load progress as a percentage.
 */
using System.Collections;
using UnityEngine;

public class PreloadController : AbstractController
{
    private PreloadView preloadView;
    private string scene2Load;
    private NetController netController;
    private AsyncOperation async;
    private int progress;

    private void Awake()
    {
        preloadView = GetComponent<PreloadView>();
        netController = gameObject.AddComponent<NetController>();
    }

    // Use this for initialization
    private void Start()
    {
        GameSettings.LoadData();
        if (string.IsNullOrEmpty(GameSettings.FirstLaunchTime))
        {
            // Stored as text holding seconds since DateTime.MinValue; it is written only when
            // empty, so later launches keep the first value.
            GameSettings.FirstLaunchTime = new System.TimeSpan(System.DateTime.Now.Ticks).TotalSeconds.ToString();
        }

        AudioUtil.PlaySoundEffect(preloadView.soundLoading);

        scene2Load = "CommonScene";

        if (GuideConstant.NeedShowGuideOne())
        {            
            scene2Load = LevelInfoModel.PlayLevelGuide(false);
        }
        // Both callbacks start the same load, so the load waits for the request to end but does
        // not depend on its result.
        netController.RequestNoticeContent(RequestNoticeContentSuccess, RequestNoticeContentFail);
    }

    private void RequestNoticeContentSuccess()
    {
        StartCoroutine(loadScene());
    }

    private void RequestNoticeContentFail()
    {
        StartCoroutine(loadScene());
    }

    IEnumerator loadScene()
    {
        yield return new WaitForEndOfFrame();
        async = Application.LoadLevelAsync(scene2Load);
        yield return async;
    }

    public override void Update()
    {
        GameSettings.CheckGravitySensor();

        if (null != async)
        {
            progress = (int)(async.progress * 100);
        }
        preloadView.RefreshProgress(progress);
    }

    public override void Back(GameObject button)
    {
    }

    void OnDestroy()
    {
    }
}
