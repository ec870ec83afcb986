/*
 * Controller for the help screen: Create instantiates the help prefab from Resources and returns
 * its controller, and Back removes the screen.
 */
using UnityEngine;

public class HelpController : AbstractController
{
    private HelpView helpView;

    void Awake()
    {
        helpView = GetComponent<HelpView>();
        // Set in Awake so that HelpView.Start on the same object finds delBack assigned when it
        // hands it to the title bar.
        helpView.delBack = Back;
    }

    void Start()
    {
        
    }

    public override void Back(GameObject button)
    {
        Remove();
    }

    public static AbstractController Create()
    {
        GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewHelp"));
        return go.GetComponent<HelpController>();
    }
}
