/*
 * Hosts a tabbed ranking screen. Create places the view under PanelRoot's parent, runs Init and
 * pushes it onto the calling controller; Init makes one tab widget per ItemOptionTab, binds a
 * handler by its OptionTabIndex and reserves an empty content slot for it. A handler builds its
 * content on first selection and reuses it later, hiding all others. Back slides the view out, and
 * BackInvoke restores the level, store and car views before removing it.
 */
using UnityEngine;
using System.Collections.Generic;

public class OptionCommonController : AbstractController {
    public enum OptionEnum {
        RANK_TIME = 1,
        RANK_IMPACT = 2,
        RANK_DRIFT = 3,
        RANK_RULE = 4
    }

    private CommonController commonController;
    private OptionCommonView optionCommonView;
    
    public List<ItemOptionTabCommonWidget> tabWidgetList;
    /// <summary>
    /// Parallel to tabWidgetList: slot i holds tab i's content, null until first shown.
    /// </summary>
    public List<AbstractWidget> tabContentWidgetList;
    
    private ItemSettingWidget itemSettingWidget;
    private ItemProfileWidget itemProfileWidget;
    private ItemHelpWidget itemHelpWidget;
    private ItemAboutWidget itemAboutWidget;
    
    private void Awake() {
        optionCommonView = GetComponent<OptionCommonView>();
        // Set in Awake so OptionCommonView.Start can hand it to the title bar.
        optionCommonView.delBack = this.Back;
    }

    private void Start() {
        // Start runs after Create's Init, so commonController is already set here.
        if(null != commonController) {
            commonController.HideCarView();
        }
    }
    
    /// <summary>
    /// idx is the tab's position, and ItemRankWidget ranks the race at that position in
    /// BattleInfo.raceList.
    /// </summary>
    private void ShowRankTime(int idx) {
        HideAll();
        if(null != tabContentWidgetList[idx]) {
            tabContentWidgetList[idx].Show();
        }
        else {
            tabContentWidgetList[idx] = ItemRankWidget.Create(commonController, this, this.gameObject, idx);
        }
    }
    
    private void ShowRankImpact(int idx) {
        HideAll();
        if(null != tabContentWidgetList[idx]) {
            tabContentWidgetList[idx].Show();
        }
        else {
            tabContentWidgetList[idx] = ItemRankWidget.Create(commonController, this, this.gameObject, idx);
        }
    }
    
    private void ShowRankDrift(int idx) {
        HideAll();
        if(null != tabContentWidgetList[idx]) {
            tabContentWidgetList[idx].Show();
        }
        else {
            tabContentWidgetList[idx] = ItemRankWidget.Create(commonController, this, this.gameObject, idx);
        }
    }
    
    private void ShowRankRule(int idx) {
        HideAll();
        if(null != tabContentWidgetList[idx]) {
            tabContentWidgetList[idx].Show();
        }
        else {
            tabContentWidgetList[idx] = ItemBattleRuleWidget.Create(this.gameObject);
        }
    }
	
    private void HideAll() {
        foreach(AbstractWidget tabContent in tabContentWidgetList) {
            if(null != tabContent) {
                tabContent.Hide();
            }
        }
    }

    
    public void Init(CommonController commonController, List<ItemOptionTab> tabList, int index) {
        this.commonController = commonController;
        HideLevelView();
        DisableStoreView();
        tabWidgetList = new List<ItemOptionTabCommonWidget>();
        tabContentWidgetList = new List<AbstractWidget>();
        for(int i = 0; i < tabList.Count; i++) {
            ItemOptionTabCommonWidget tab = ItemOptionTabCommonWidget.Create(optionCommonView.panTab, tabList, i);

            // Tabs with an OptionTabIndex outside 1 to 4 get no handler, so their content slot
            // stays null.
            switch(tabList[i].OptionTabIndex) {
                case (int)OptionCommonController.OptionEnum.RANK_TIME:
                    tab.SetDelChange(ShowRankTime);
                    break;
                case (int)OptionCommonController.OptionEnum.RANK_IMPACT:
                    tab.SetDelChange(ShowRankImpact);
                    break;
                case (int)OptionCommonController.OptionEnum.RANK_DRIFT:
                    tab.SetDelChange(ShowRankDrift);
                    break;
                case (int)OptionCommonController.OptionEnum.RANK_RULE:
                    tab.SetDelChange(ShowRankRule);
                    break;
                default:
                    break;
            }
            tabWidgetList.Add(tab);
            // The null keeps content slots aligned with tab positions.
            tabContentWidgetList.Add(null);
        }
        // index must be below tabList.Count.
        tabWidgetList[index].Selected();
    }

    public override void Back(GameObject button) {
        // Invoke runs on scaled time, so when time is slowed or stopped the view goes back at
        // once; otherwise the slide-out plays and BackInvoke follows 0.1 seconds later.
        if(Time.timeScale < 1.0f) {
            BackInvoke();
        } else {
            MoveOut();
            Invoke("BackInvoke", 0.1f);
        }
    }
    
    protected void BackInvoke() {
        ShowLevelView();
        EnableStoreView();
        if(null != commonController && IsNeedSwitchCarView()) {
            // The car view returns only when needed and no object tagged ViewStore is open.
            if(null == GameObject.FindGameObjectWithTag("ViewStore")) {
                commonController.ShowCarView();
            }
        }
        Remove();
    }
    
    public static OptionCommonController Create(CommonController commonController, AbstractController controller, List<ItemOptionTab> tabList, int index) {
        GameObject go = (GameObject) Instantiate(Resources.Load("Prefab/View/ViewOptionCommon"));
        GameObject goPanelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        go.transform.parent = goPanelRoot.transform.parent;
        // Without a SwitchWidget, or while paused, the view appears at PanelRoot's position with
        // no slide; otherwise it starts at posOut.
        SwitchWidget switchWidget = go.GetComponent<SwitchWidget>();
        if(null == switchWidget) {
            go.transform.localPosition = goPanelRoot.transform.localPosition;
        }
        else if(Time.timeScale < 1.0f) {
            go.transform.localPosition = goPanelRoot.transform.localPosition;
            switchWidget.enabled = false;
        }
        else {
            go.transform.localPosition = switchWidget.posOut;
        }
        go.transform.localScale = goPanelRoot.transform.localScale;
        go.transform.localEulerAngles = goPanelRoot.transform.localEulerAngles;
        
        // Init runs before PushView, so the tabs exist when the view is pushed.
        go.GetComponent<OptionCommonController>().Init(commonController, tabList, index);
        
        controller.PushView(go.GetComponent<OptionCommonController>());
        
        return go.GetComponent<OptionCommonController>();
    }
    
    public void MoveOut() {
        SwitchWidget switchWidget = GetComponent<SwitchWidget>();
        if(null != switchWidget) {
            switchWidget.Out();
        }
    }
}
