/*
 * Runs a loading screen. On wake it releases the car and material caches and forces a collection.
 * On start it schedules the loading sound for 0.6 s later and, when Constant.SceneName2Load is
 * set, loads that scene asynchronously. Each frame it passes the load progress to LoadingView as a
 * whole percentage.
 */
using System.Collections;
using UnityEngine;

public class LoadingController : AbstractController
{
    private LoadingView loadingView;
    private AsyncOperation async;
    private int progress;

    private void Awake()
    {
        ReleaseAllResources();
        loadingView = GetComponent<LoadingView>();
    }

    // Use this for initialization
    private void Start()
    {
        Invoke("StartInvoke", 0.6f );
        if (!string.IsNullOrEmpty(Constant.SceneName2Load))
        {
            StartCoroutine(loadScene(Constant.SceneName2Load));
        }
    }

    protected void StartInvoke()
    {
        AudioUtil.PlaySoundEffect(loadingView.soundLoading);
    }

    IEnumerator loadScene(string secenName)
    {        
        yield return new WaitForEndOfFrame();
        async = Application.LoadLevelAsync(secenName);
        yield return async;
    }

    public override void Update()
    {
        if (null != async)
        {
            // async.progress runs from 0 to 1, and the cast truncates, so 0.456 shows as 45. Until
            // the load starts, progress stays 0.
            progress = (int)(async.progress * 100);
        }
	    loadingView.RefreshProgress( progress );
    }

    public override void Back(GameObject button)
    {
        Debug.Log( "loading" );
    }

    public static void ReleaseAllResources()
    {
        CarFacotry.RelleaseAll();
        MaterialFactory.ReleaseAll();

        System.GC.Collect();
        Resources.UnloadUnusedAssets();
    }

    void OnDestroy()
    {
    }
}
