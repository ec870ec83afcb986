/*
 * Runs a step-by-step tutorial overlay made of a mask, a tip label and a skip button. CreateGuide
 * instantiates the prefab under a parent (or the "PanelRoot" object) and calls Init to lift the
 * overlay above the given depth. Steps are delegates in guideList: NextStep destroys every object
 * tagged "ItemGuide", advances the shared step index and runs the next delegate. The Skip methods
 * mark guide stages finished and either return to the primary scene or destroy the overlay.
 * InheritComponent lets one guide take over another's mask, tip label and skip button.
 */
using System.Collections.Generic;
using UnityEngine;

public class AbstractGuide : MonoBehaviour {

    public enum StepEnum {
        race = 0, main = 1, level = 2, car = 3, equip = 4, lose = 5, win = 6, reward = 7
    }

    private string invokingMethod;

    private string stepName;

    protected ItemAssistantWidget assistantWidget;

    /// <summary>
    /// Index into guideList; NextStep increments it before calling, so starting from 0 the first
    /// NextStep runs entry 1, not entry 0.
    /// </summary>
    protected int step = 0;

    protected BetterList<Constant.VoidVoidDelegate> guideList;
    
    public UITexture mask;
    public UILabel labelTip;
    public LabelButtonWidget btnSkip;

    /// <summary>
    /// Handed to the skip confirmation dialog; InheritComponent replaces it, and when given null
    /// the skip button is removed instead.
    /// </summary>
    public UIEventListener.VoidDelegate delConfirm;

    void Start() {
        btnSkip.SetDelegate(Skip);
    }

    private void Skip(GameObject button) {
        ComponentConstant.CreateDialog(null, null, i18n.GetString(551), delConfirm);
    }

    public void SkipOne(GameObject button) {
        GuideConstant.FinishGuideOne();

        SceneConstant.ShowCommonScene((int)AbstractController.SceneEnum.Primary, (int)AbstractController.SceneEnum.Primary);
    }

    /// <summary>
    /// Finishing stage two also finishes stage three, so both are marked done before the primary
    /// scene is shown.
    /// </summary>
    public void SkipTwo(GameObject button) {
        GuideConstant.FinishGuideTwo();
        GuideConstant.FinishGuideThree();

        SceneConstant.ShowCommonScene((int)AbstractController.SceneEnum.Primary, (int)AbstractController.SceneEnum.Primary);
    }

    public void SkipThree(GameObject button) {
        GuideConstant.FinishGuideThree();

        SceneConstant.ShowCommonScene((int)AbstractController.SceneEnum.Primary, (int)AbstractController.SceneEnum.Primary);
    }

    /// <summary>
    /// Reports stepName, clears the tagged step objects and then destroys this overlay; the scene
    /// is not changed.
    /// </summary>
    public void SkipSimple(GameObject button) {
        UMengConstant.CheckFirstSkipGuide(stepName);
        GuideConstant.FinishGuideSimple();
        foreach (GameObject go in GameObject.FindGameObjectsWithTag("ItemGuide")) {
            DestroyImmediate(go);
        }
        Remove();
    }

    /// <summary>
    /// Adds minDepth + 100 to each widget's own depth so the overlay draws above the caller's
    /// widgets, e.g. minDepth 50 and a mask depth of 2 give 152. The tip stays hidden until
    /// SetLabelTip gets text.
    /// </summary>
    public void Init(int minDepth) {
        btnSkip.SetLabel(568);
        mask.depth += minDepth + 100;
        labelTip.depth += minDepth + 100;
        labelTip.gameObject.SetActive(false);
        btnSkip.AdjustDepth(minDepth + 100);
    }

    public static GameObject CreateGuide(GameObject parent, int minDepth) {
        GameObject guide = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewGuide"));
        // A null parent falls back to the object tagged "PanelRoot"; the guide's local position,
        // scale and rotation are then copied from that parent's local values.
        GameObject goParent = null != parent ? parent : GameObject.FindGameObjectWithTag("PanelRoot");
        guide.transform.parent = goParent.transform;
        guide.transform.localPosition = goParent.transform.localPosition;
        guide.transform.localScale = goParent.transform.localScale;
        guide.transform.localEulerAngles = goParent.transform.localEulerAngles;
        guide.GetComponent<AbstractGuide>().Init(minDepth);
        
        return guide;
    }

    /// <summary>
    /// Step objects from the previous step are destroyed first; once step reaches guideList.size
    /// the call only advances the index and runs nothing.
    /// </summary>
    public void NextStep() {
        foreach (GameObject go in GameObject.FindGameObjectsWithTag("ItemGuide")) {
            DestroyImmediate(go);
        }
        step++;
        if (step < guideList.size) {
            guideList[step]();
        }
    }

    public void InheritComponent(AbstractGuide guide, UIEventListener.VoidDelegate del, string stepNameNew) {
        this.mask = guide.mask;
        this.labelTip = guide.labelTip;
        this.btnSkip = guide.btnSkip;

        this.stepName = stepNameNew;

        if (null != del) {
            this.delConfirm = del;
        } else {
            this.btnSkip.Remove();
        }
    }

    public void SetMaskDelegate(UIEventListener.VoidDelegate del) {
        UIEventListener.Get(mask.gameObject).onClick = del;
    }

    public void SpeedUpChatMsg(string invoke) {
        invokingMethod = invoke;
        SetMaskDelegate(DelSpeedUpChatMsg);
    }

    /// <summary>
    /// Clears the mask handler first, so only the first click acts until SpeedUpChatMsg arms it
    /// again. If the named method is still scheduled, the chat is printed at once and the method is
    /// rescheduled to run 0.1 seconds later.
    /// </summary>
    protected void DelSpeedUpChatMsg(GameObject button) {
        SetMaskDelegate(null);
        if (IsInvoking(invokingMethod)) {
            assistantWidget.PrintChatImmediately();
            CancelInvoke(invokingMethod);
            Invoke(invokingMethod, 0.1f);
        }
    }

    /// <summary>
    /// An empty or null tip hides the label; any other text shows it.
    /// </summary>
    public void SetLabelTip(string tip) {
        labelTip.text = tip;
        if (string.IsNullOrEmpty(tip)) {
            labelTip.gameObject.SetActive(false);
        } else {
            labelTip.gameObject.SetActive(true);
        }
        
    }

    public void Remove() {
        Destroy(gameObject);
    }
}
