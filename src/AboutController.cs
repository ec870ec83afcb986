/*
 * Drives the About screen: Create instantiates the about prefab and returns its controller, Awake
 * hands four button callbacks to the AboutView on the same object, and the view attaches them to
 * its widgets in Start. Back removes the screen, and rapid tapping on the title reveals a hint.
 */
using UnityEngine;

public class AboutController : AbstractController
{

    private AboutView aboutView;

    public AboutController()
    {
    }

    void Awake()
    {
        aboutView = GetComponent<AboutView>();

        aboutView.delBack = Back;
        aboutView.delShowHint = ShowHint;
        aboutView.delFeedback = Feedback;
        aboutView.delOpenURL = OpenURL;
    }

    void Start()
    {

    }

    public override void Back(GameObject button)
    {
        Remove();
    }

    double time01 = 0;
    double time02 = 0;
    int clickCount = 0;
    private void ShowHint(GameObject button)
    {
        System.DateTime dt = System.DateTime.Now;
        time02 = new System.TimeSpan(dt.Ticks).TotalMilliseconds;
        // A gap of 500 ms or more resets the streak. Because time01 starts at 0, the first tap
        // always resets, so eleven taps each under 500 ms apart are needed to reach 10 and show
        // the hint.
        if (time02 - time01 < 500)
        {
            clickCount++;
        }
        else
        {
            clickCount = 0;
        }
        if (clickCount >= 10)
        {
            aboutView.SetHint("wander");
        }
        time01 = time02;
    }

    private void Feedback(GameObject button)
    {
        PlatformUtil.ShowFeedBack();
    }

    private void OpenURL(GameObject button)
    {
        Application.OpenURL("http://" + Constant.VAL_HOMEPAGE);
    }

    public static AbstractController Create()
    {
        GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewAbout"));
        return go.GetComponent<AboutController>();
    }
}
