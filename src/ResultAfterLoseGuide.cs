/*
 * Shows one chat line given by the caller over the after-loss view and closes on the next mask
 * tap. The view's labelTip is hidden while the guide runs. The tap handler shows it again just
 * before the guide removes itself.
 */
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class ResultAfterLoseGuide : AbstractGuide
{
	private AfterLoseView view;
	private string chat;

	public void Init(AfterLoseView view, string chat)
	{
		this.view = view;
		this.chat = chat;

		// No skip handler is passed, unlike the other guides here.
		this.InheritComponent(base.GetComponent<AbstractGuide>(), null, AbstractGuide.StepEnum.lose.ToString());
		
		this.step = 0;
		this.guideList = new BetterList<Constant.VoidVoidDelegate>();
		this.guideList.Add(Step01);
		
		this.guideList[this.step].Invoke();
	}

	public static void Create(GameObject parent, int depth, AfterLoseView view, string chat)
	{
		GameObject guideObj = AbstractGuide.CreateGuide(parent, depth);
		guideObj.AddComponent<ResultAfterLoseGuide>();
		guideObj.GetComponent<ResultAfterLoseGuide>().Init(view, chat);
	}

	private void Step01()
	{
		this.view.labelTip.gameObject.SetActive(false);

		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, false);
		}
		// The text is printed as given, not looked up through i18n.
		float time = this.assistantWidget.PrintChat(this.chat, false);
		
		this.Invoke("Step01Invoke", time);
		this.SpeedUpChatMsg("Step01Invoke");
	}
	protected void Step01Invoke()
	{
		this.SetMaskDelegate(Step01Event);
		this.SetLabelTip(i18n.GetString(625));
	}
	private void Step01Event(GameObject button)
	{
		this.view.labelTip.gameObject.SetActive(true);
		
		this.SetMaskDelegate(null);
		this.SetLabelTip(null);
		
		this.Remove();
	}
}
