/*
 * Runs a six-step tutorial for the assistant upgrade. Each step prints a chat line and waits the
 * returned print time. It then waits for a mask tap or highlights one control, and that control's
 * tap handler clears the highlight and calls NextStep. Steps run in guideList order from index 0.
 * Step03 reads the upgrade view that Step03Invoke and Step03Event then use. Step06 records
 * completion through GuideConstant before its final chat, and Step06Event enables the primary view
 * and removes the guide.
 */
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class MainGuide4Assistant : AbstractGuide
{
	private PrimaryView primaryView;
	
	private AssistantUpgradeView assistantUpgradeView;

	public void Init(PrimaryView primaryView)
	{
		this.primaryView = primaryView;

		// SkipThree and the step name "main" go to the base guide before any step runs.
		this.InheritComponent(base.GetComponent<AbstractGuide>(), SkipThree, AbstractGuide.StepEnum.main.ToString());
		
		this.step = 0;
		this.guideList = new BetterList<Constant.VoidVoidDelegate>();
		this.guideList.Add(Step01);
		this.guideList.Add(Step02);
		this.guideList.Add(Step03);
		this.guideList.Add(Step04);
		this.guideList.Add(Step05);
		this.guideList.Add(Step06);

		// Starts Step01 at once; later steps are reached through the NextStep calls in the event
		// handlers.
		this.guideList[this.step].Invoke();
	}

	public static void Create(GameObject parent, int depth, PrimaryView primaryView)
	{
		GameObject guideObj = AbstractGuide.CreateGuide(parent, depth);
		guideObj.AddComponent<MainGuide4Assistant>();
		guideObj.GetComponent<MainGuide4Assistant>().Init(primaryView);
	}

	private void Step01()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(619), false);
		
		this.Invoke("Step01Invoke", time);
		// Invoke finds Step01Invoke by this string, and SpeedUpChatMsg gets the same name, so both
		// must match the method name.
		this.SpeedUpChatMsg("Step01Invoke");
	}
	protected void Step01Invoke()
	{
		this.primaryView.btnAssistant.ShowGuide(null, this.mask.depth, 3, 648, Step01Event, new Vector3(-60, 0, 0), new Vector3(-60, 0, 0));
	}
	private void Step01Event(GameObject button)
	{
		this.primaryView.btnAssistant.HideGuide(null, this.mask.depth);
		this.primaryView.btnAssistant.DelClick(button);
		
		this.NextStep();
	}

	private void Step02()
	{
		// The old widget is removed and a new one is made at the middle-bottom position. Steps 3
		// to 5 then reuse it, because their null checks skip creation.
		if(null != this.assistantWidget)
		{
			this.assistantWidget.Remove();
		}
		this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_MIDDLE_BOTTOM, string.Empty, true);
		float time = this.assistantWidget.PrintChat(i18n.GetString(620), true);
		
		this.Invoke("Step02Invoke", time);
		this.SpeedUpChatMsg("Step02Invoke");
	}
	protected void Step02Invoke()
	{
		this.SetMaskDelegate(Step02Event);
		this.SetLabelTip(i18n.GetString(625));
	}
	private void Step02Event(GameObject button)
	{
		this.SetMaskDelegate(null);
		this.SetLabelTip(null);
		
		this.NextStep();
	}

	private void Step03()
	{
		// Read here rather than in Init, so ObjAssistantUpgrade must carry an AssistantUpgradeView
		// by the time Step02 ends.
		this.assistantUpgradeView = this.primaryView.ObjAssistantUpgrade.GetComponent<AssistantUpgradeView>();
		
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_MIDDLE_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(621), false);
		
		this.Invoke("Step03Invoke", time);
		this.SpeedUpChatMsg("Step03Invoke");
	}
	protected void Step03Invoke()
	{
		// The next-level panel is highlighted through its AbstractWidget component, with no tip
		// and no handler. Only the upgrade button's tap advances, and Step03Event hides both.
		this.assistantUpgradeView.panLevelNext.GetComponent<AbstractWidget>().ShowGuide(null, this.mask.depth, 0, null, null);
		this.assistantUpgradeView.btnUpgrade.ShowGuide(null, this.mask.depth, 1, 642, Step03Event, new Vector3(-50, 0, 0), new Vector3(-44, 0, 0));
	}
	private void Step03Event(GameObject button)
	{
		this.assistantUpgradeView.panLevelNext.GetComponent<AbstractWidget>().HideGuide(null, this.mask.depth);
		this.assistantUpgradeView.btnUpgrade.HideGuide(null, this.mask.depth);
		this.assistantUpgradeView.btnUpgrade.DelClick(button);
		
		this.NextStep();
	}

	private void Step04()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_MIDDLE_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(622), true);
		
		this.Invoke("Step04Invoke", time);
		this.SpeedUpChatMsg("Step04Invoke");
	}
	protected void Step04Invoke()
	{
		this.SetMaskDelegate(Step04Event);
		this.SetLabelTip(i18n.GetString(625));
	}
	private void Step04Event(GameObject button)
	{
		this.SetMaskDelegate(null);
		this.SetLabelTip(null);
		
		this.NextStep();
	}

	private void Step05()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_MIDDLE_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(623), false);
		
		this.Invoke("Step05Invoke", time);
		this.SpeedUpChatMsg("Step05Invoke");
	}
	protected void Step05Invoke()
	{
		// The back button is reached through primaryView.titleBar.
		this.primaryView.titleBar.btnBack.ShowGuide(null, this.mask.depth, 4, 645, Step05Event, new Vector3(13, -2, 0), new Vector3(13, 7, 0));
	}
	private void Step05Event(GameObject button)
	{
		this.primaryView.titleBar.btnBack.HideGuide(null, this.mask.depth);
		this.primaryView.titleBar.btnBack.DelClick(button);
		
		this.NextStep();
	}

	/********************************************** 步骤06 ***********************************************/
	private void Step06()
	{
		// Completion is recorded at the start of this step, before the final chat and the last
		// button tap. After that, the primary view's task count is refreshed.
		GuideConstant.FinishGuideThree();
		
		this.primaryView.UpdateTaskCount();
		
		if(null != this.assistantWidget)
		{
			this.assistantWidget.Remove();
		}
		// The middle-bottom widget is replaced by a left-bottom one for the final message.
		this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		float time = this.assistantWidget.PrintChat(i18n.GetString(624), false);
		
		this.Invoke("Step06Invoke", time);
		this.SpeedUpChatMsg("Step06Invoke");
	}
	protected void Step06Invoke()
	{
		this.primaryView.btnLicenseExam.ShowGuide(null, this.mask.depth, 1, 649, Step06Event);
	}
	private void Step06Event(GameObject button)
	{
		// Ends the guide: the primary view is enabled again, the highlight is hidden, and the
		// guide removes itself.
		this.primaryView.EnableView();
		this.primaryView.btnLicenseExam.HideGuide(null, this.mask.depth);
		this.primaryView.btnLicenseExam.DelClick(button);
		
		this.Remove();
	}
}
