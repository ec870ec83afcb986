/*
 * Runs a five-step tutorial on the main screen. In each step the assistant prints a chat line, and
 * once the returned print time has passed the step either waits for a tap on the mask or
 * highlights one button. The tap handler clears that state and calls NextStep. Steps run in
 * guideList order from index 0. Step03 finds the sign-in view that Step04 drives, and Step05 ends
 * the guide by enabling the primary view and removing itself.
 */
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class MainGuide : AbstractGuide
{
	private PrimaryView primaryView;

	private SignInView signInView;

	/// <summary>
	/// Index into CHAT_MSG_ARRAY_STEP01 of the message Step01 is showing; it only grows, so the
	/// array plays once.
	/// </summary>
	private int stepOf01 = 0;
	
	/// <summary>
	/// String-table ids passed to i18n.GetString, shown in array order by Step01.
	/// </summary>
	private static int[] CHAT_MSG_ARRAY_STEP01 = new int[]{599, 600};

	private void Awake()
	{

	}

	public void Init(PrimaryView primaryView)
	{
		this.primaryView = primaryView;

		// SkipTwo and the step name "main" go to the base guide before any step runs.
		this.InheritComponent(base.GetComponent<AbstractGuide>(), SkipTwo, AbstractGuide.StepEnum.main.ToString());
		
		this.step = 0;
		this.guideList = new BetterList<Constant.VoidVoidDelegate>();
		this.guideList.Add(Step01);
		this.guideList.Add(Step02);
		this.guideList.Add(Step03);
		this.guideList.Add(Step04);
		this.guideList.Add(Step05);

		// Starts Step01 at once; later steps are reached through the NextStep calls in the event
		// handlers.
		this.guideList[this.step].Invoke();
	}

	public static void Create(GameObject parent, int depth, PrimaryView primaryView)
	{
		GameObject guideObj = AbstractGuide.CreateGuide(parent, depth);
		guideObj.AddComponent<MainGuide>();
		guideObj.GetComponent<MainGuide>().Init(primaryView);
	}

	private void Step01()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		// PrintChat's return value is the delay before Step01Invoke. Invoke finds that method by
		// its string name, and SpeedUpChatMsg gets the same name, so renaming the method means
		// changing both strings.
		float time = this.assistantWidget.PrintChat(i18n.GetString(CHAT_MSG_ARRAY_STEP01[this.stepOf01]), true);
		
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
		// With two ids, the first tap makes the index 1, below 2, so Step01 prints the second
		// message on the same widget; the second tap makes it 2 and calls NextStep.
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
		float time = this.assistantWidget.PrintChat(i18n.GetString(601), false);
		
		this.Invoke("Step02Invoke", time);
		this.SpeedUpChatMsg("Step02Invoke");
	}
	protected void Step02Invoke()
	{
		// Only a tap on the login-award button, routed to Step02Event, moves the guide on.
		this.primaryView.btnLoginAward.ShowGuide(null, this.mask.depth, 1, 637, Step02Event);
	}
	private void Step02Event(GameObject button)
	{
		this.primaryView.btnLoginAward.HideGuide(null, this.mask.depth);
		this.primaryView.btnLoginAward.DelClick(button);
		
		this.NextStep();
	}

	private void Step03()
	{
		// 登陆奖励界面
		GameObject obj = GameObject.FindGameObjectWithTag("ViewSignIn");
		if(null != obj)
		{
			// Step04 uses signInView without a null check, so an object tagged ViewSignIn must
			// exist when this step runs.
			this.signInView = obj.GetComponent<SignInView>();
		}
		
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(602), false);
		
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
		this.SetMaskDelegate(null);
		this.SetLabelTip(null);
		
		this.NextStep();
	}

	private void Step04()
	{
		if(null != this.assistantWidget)
		{
			// Nulling the field makes Step05 create a fresh widget.
			this.assistantWidget.Remove();
			this.assistantWidget = null;
		}
		
		// This step advances only when the sign-in view calls delAfterClose; Step04Event02 just
		// removes the highlights after the button tap.
		this.signInView.delAfterClose = Step04Event01;
		
		this.signInView.btnSignIn.ShowGuide(null, this.mask.depth, 3, 638, Step04Event02);
		if(null != this.signInView.Item2SignIn)
		{
			// Item2SignIn, when present, is highlighted with no tip and no handler.
			this.signInView.Item2SignIn.ShowGuide(null, this.mask.depth, 0, null, null);
		}
	}
	private void Step04Event01()
	{
		this.NextStep();
	}
	private void Step04Event02(GameObject button)
	{
		if(null != this.signInView.Item2SignIn)
		{
			this.signInView.Item2SignIn.HideGuide(null, this.mask.depth);
		}
		this.signInView.btnSignIn.HideGuide(null, this.mask.depth);
		this.signInView.btnSignIn.DelClick(button);
	}

	private void Step05()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, true);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(603), false);
		
		this.Invoke("Step05Invoke", time);
		this.SpeedUpChatMsg("Step05Invoke");
	}
	protected void Step05Invoke()
	{
		this.primaryView.btnOffline.ShowGuide(null, this.mask.depth, 2, 639, Step05Event);
	}
	private void Step05Event(GameObject button)
	{
		this.primaryView.EnableView();
		this.primaryView.btnOffline.HideGuide(null, this.mask.depth);
		this.primaryView.btnOffline.DelClick(button);
		
		this.Remove();
	}
}
