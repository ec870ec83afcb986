/*
 * Holds the title bar and tab panel; Start hands the title bar delBack, which
 * OptionCommonController sets in Awake.
 */
using UnityEngine;

public class OptionCommonView : AbstractView {
    public TitleBarNormalWidget titleBar;
    public GameObject panTab;

    public UIEventListener.VoidDelegate delBack;
    
    private void Awake() {
    }

    private void Start() {
        titleBar.SetDelBack(delBack);
    }
}
