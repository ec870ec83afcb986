/*
 * Shows the task list panel. Awake scales the scroll area to the screen ratio, Init builds one row
 * per task, and MoveOut plays the exit animation that TaskController waits out before removal.
 */
using UnityEngine;

public class TaskView : AbstractView
{
    public GameObject mask;

    public UILabel labelTitle;

    public ImageButtonWidget btnClose;

    public UIPanel viewScroll;

    public GameObject itemGird;
    public SwitchScaleWidget[] switchScaleArray;

    public UIEventListener.VoidDelegate delCancel;

    private void Awake()
    {
        // Only the y position and the clip height are scaled by Constant.ratioChanged.
        this.viewScroll.transform.localPosition = Vector3.Scale(this.viewScroll.transform.localPosition, new Vector3(1, Constant.ratioChanged, 1));
        this.viewScroll.clipRange = Vector4.Scale(this.viewScroll.clipRange, new Vector4(1, 1, 1, Constant.ratioChanged));
        
        labelTitle.text = i18n.GetString(685);
    }

    private void Start()
    {
        UIEventListener.Get(this.mask).onClick = this.delCancel;
        btnClose.SetDelegate(this.delCancel);
    }

    public void Init(Constant.VoidVoidDelegate delGet)
    {
        for (int i= 0; i < TaskInfoData._ID_MAX; i++)
        {
            ItemTaskWidget.Create(this.itemGird, i, delGet);
        }
    }

    public void MoveOut()
    {
        foreach (SwitchScaleWidget scaleSwitcher in switchScaleArray)
        {
            scaleSwitcher.Out();
        }

        // Fades the whole view from 1 to 0 over 0.2 seconds, the same delay TaskController.Back
        // waits before removing it.
        TweenAlpha tweenAlpha = base.gameObject.AddComponent<TweenAlpha>();
        tweenAlpha.from = 1;
        tweenAlpha.to = 0;

        tweenAlpha.duration = 0.2F;
        tweenAlpha.method = UITweener.Method.EaseOut;
    }
}
