/*
 * Walks through the win reward screen in six steps: four chat lines, opening the normal treasures,
 * two more lines, opening the special treasure, one more line, then a highlight on the main
 * button. Each step prints its chat, waits the returned print time, then waits for a mask tap or a
 * highlighted widget's tap before NextStep. Step02 and Step04 add a fixed 2-second pause before
 * advancing. The view is found in Awake, and the last tap records completion through
 * GuideConstant.
 */
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class ResultRewardGuide : AbstractGuide
{
	private ResultAfterWinView view;

	/// <summary>
	/// Message indexes for the two looping steps, Step01 and Step03; each only grows, so each array
	/// plays once.
	/// </summary>
	private int stepOf01 = 0;
	private int stepOf03 = 0;
	
	/// <summary>
	/// String-table ids for the looping steps, shown in array order.
	/// </summary>
	private static int[] CHAT_MSG_ARRAY_STEP01 = new int[]{590, 591, 592, 593};
	private static int[] CHAT_MSG_ARRAY_STEP03 = new int[]{594, 595};

	private void Awake()
	{
		GameObject obj = GameObject.FindGameObjectWithTag("UIRoot");
		if(null != obj)
		{
			this.view = obj.GetComponent<ResultAfterWinView>();
		}
	}

	public void Init()
	{
		this.InheritComponent(base.GetComponent<AbstractGuide>(), SkipOne, AbstractGuide.StepEnum.reward.ToString());
		
		this.step = 0;
		this.guideList = new BetterList<Constant.VoidVoidDelegate>();
		this.guideList.Add(Step01);
		this.guideList.Add(Step02);
		this.guideList.Add(Step03);
		this.guideList.Add(Step04);
		this.guideList.Add(Step05);
		this.guideList.Add(Step06);
		
		this.guideList[this.step].Invoke();
	}

	public static void Create(GameObject parent, int depth)
	{
		GameObject guideObj = AbstractGuide.CreateGuide(parent, depth);
		guideObj.AddComponent<ResultRewardGuide>();
		guideObj.GetComponent<ResultRewardGuide>().Init();
	}

	private void Step01()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		// The flag is true for all but the last message: with four ids, indexes 0 to 2 pass true
		// and index 3 passes false.
		float time = this.assistantWidget.PrintChat(i18n.GetString(CHAT_MSG_ARRAY_STEP01[this.stepOf01]), (this.stepOf01 < (CHAT_MSG_ARRAY_STEP01.Length - 1)));
		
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
		// Taps one to three re-enter Step01 for the next message. The fourth tap makes the index
		// 4, equal to the array length, and calls NextStep.
		this.stepOf01 ++;
		
		this.SetMaskDelegate(null);
		this.SetLabelTip(null);
		
		if(this.stepOf01 >= CHAT_MSG_ARRAY_STEP01.Length)
		{
			this.NextStep();
		}
		else
		{
			this.Step01();
		}
	}

	private void Step02()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		// No chat is printed in this step; the chat is hidden while the treasures are highlighted.
		this.assistantWidget.HideChat();

		if(null != this.view)
		{
			// Advancing is driven by the view calling delNormalTreasureAllOpened, not by any
			// single tap. Step02Event02 only clears the tapped treasure's highlight.
			this.view.delNormalTreasureAllOpened = Step02Event01;
			
			foreach(ItemResultAwardTreasureWidget item in this.view.TreasureNormalList)
			{
				// Every ShowGuide and HideGuide call on a treasure passes these same three names,
				// so they must be changed together.
				item.ShowGuide(new List<string>{"ImgTreasure", "ImgGet", "LabelItemGet"}, this.mask.depth, 4, 635, Step02Event02);
			}
		}
	}
	private void Step02Event01()
	{
		// Waits 2 seconds before hiding all highlights and calling NextStep; Invoke finds
		// Step02Event01Invoke by this string.
		this.Invoke("Step02Event01Invoke", 2);
	}
	protected void Step02Event01Invoke()
	{
		foreach(ItemResultAwardTreasureWidget item in this.view.TreasureNormalList)
		{
			item.HideGuide(new List<string>{"ImgTreasure", "ImgGet", "LabelItemGet"}, this.mask.depth);
		}
		
		this.NextStep();
	}
	private void Step02Event02(GameObject button)
	{
		// The tapped object is a guide widget whose Obj2Guide leads back to its treasure. This is
		// how the handler learns which treasure was tapped.
		ItemResultAwardTreasureWidget item = button.GetComponent<ItemGuideWidget>().Obj2Guide.GetComponent<ItemResultAwardTreasureWidget>();
		item.HideGuide(new List<string>{"ImgTreasure", "ImgGet", "LabelItemGet"}, 0);
		item.DelClick(button);
	}

	private void Step03()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(CHAT_MSG_ARRAY_STEP03[this.stepOf03]), true);
		
		this.Invoke("Step03Invoke", time);
		this.SpeedUpChatMsg("Step03Invoke");
	}
	protected void Step03Invoke()
	{
		this.SetMaskDelegate(Step03Event);
		this.SetLabelTip(i18n.GetString(625));
	}
	private void Step03Event(GameObject button)
	{
		this.stepOf03 ++;
		
		this.SetMaskDelegate(null);
		this.SetLabelTip(null);
		
		if(this.stepOf03 >= CHAT_MSG_ARRAY_STEP03.Length)
		{
			this.NextStep();
		}
		else
		{
			this.Step03();
		}
	}

	private void Step04()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(596), false);
		
		this.Invoke("Step04Invoke", time);
		this.SpeedUpChatMsg("Step04Invoke");
	}
	protected void Step04Invoke()
	{
		if(null != this.view)
		{
			this.view.TreasureSpecial.ShowGuide(new List<string>{"ImgTreasure", "ImgGet", "LabelItemGet"}, this.mask.depth, 4, 635, Step04Event);
		}
	}
	private void Step04Event(GameObject button)
	{
		this.view.TreasureSpecial.HideGuide(new List<string>{"ImgTreasure", "ImgGet", "LabelItemGet"}, 0);
		this.view.TreasureSpecial.DelClick(button);
		
		// Same 2-second pause as Step02, after which Step04EventInvoke advances.
		this.Invoke("Step04EventInvoke", 2);
	}
	protected void Step04EventInvoke()
	{
		this.NextStep();
	}

	private void Step05()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(597), true);
		
		this.Invoke("Step05Invoke", time);
		this.SpeedUpChatMsg("Step05Invoke");
	}
	protected void Step05Invoke()
	{
		this.SetMaskDelegate(Step05Event);
		this.SetLabelTip(i18n.GetString(625));
	}
	private void Step05Event(GameObject button)
	{
		this.SetMaskDelegate(null);
		this.SetLabelTip(null);

		// The special treasure's highlight is hidden again, this time with the mask depth.
		this.view.TreasureSpecial.HideGuide(new List<string>{"ImgTreasure", "ImgGet", "LabelItemGet"}, this.mask.depth);
		
		this.NextStep();
	}

	/********************************************** 步骤06 ***********************************************/
	private void Step06()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(598), false);
		
		this.Invoke("Step06Invoke", time);
		this.SpeedUpChatMsg("Step06Invoke");
	}
	protected void Step06Invoke()
	{
		this.view.btnMain.ShowGuide(null, this.mask.depth, 2, 636, Step06Event);
	}
	private void Step06Event(GameObject button)
	{
		this.view.btnMain.DelClick(button);
		// Final step: records guide one as finished after detaching the main button's click.
		GuideConstant.FinishGuideOne();
	}
}
