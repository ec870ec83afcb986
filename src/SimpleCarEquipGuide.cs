/*
 * One-step tutorial overlay for the equip screen. Create builds the guide object, adds this
 * component and calls Init, which registers the single step and runs it at once. The assistant
 * prints a message, and after the returned delay a tap on the mask records analytics, marks the
 * guide finished and removes it.
 */
using UnityEngine;

public class SimpleCarEquipGuide : AbstractGuide
{
    void Awake()
    {
        UMengConstant.CheckFirstIntoEquipGuide();
    }

    public void Init(CarEquipView carEquipView)
    {
        InheritComponent(GetComponent<AbstractGuide>(), SkipSimple, StepEnum.equip.ToString());
        step = 0;

        guideList = new BetterList<Constant.VoidVoidDelegate>();
        guideList.Add(Step01);

        guideList[step]();
    }

    public static void Create(GameObject parent, int depth, CarEquipView carEquipView)
    {
        GameObject objGuide = AbstractGuide.CreateGuide(parent, depth);
        objGuide.AddComponent<SimpleCarEquipGuide>();
        objGuide.GetComponent<SimpleCarEquipGuide>().Init(carEquipView);
    }

    private void Step01()
    {
        if (null == assistantWidget)
        {
            assistantWidget = ItemAssistantWidget.Create(gameObject, mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true, null);
        }
        float timeCanSkip = assistantWidget.PrintChat(i18n.GetString(669), false);
        // Invoke finds the method by name, so renaming Step01Invoke breaks the scheduled call.
        Invoke("Step01Invoke", timeCanSkip);
        SpeedUpChatMsg("Step01Invoke");
    }

    protected void Step01Invoke()
    {
        SetMaskDelegate(Step01Event);
        SetLabelTip(i18n.GetString(673));
    }

    private void Step01Event(GameObject button)
    {
        UMengConstant.CheckFirstEndEquipGuide();
        GuideConstant.FinishGuideSimpleCarEquip();
        Remove();
    }
}
