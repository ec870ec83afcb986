/*
 * Shows one chat line on the win result screen, then highlights the get-award button. ResultView
 * is found in Awake on the object tagged UIRoot. SkipOne and the step name "win" go to the base
 * guide.
 */
using UnityEngine;
using Object = UnityEngine.Object;

public class ResultWinGuide : AbstractGuide
{
	private ResultView resultView;
	
	private void Awake()
	{
		GameObject obj = GameObject.FindGameObjectWithTag("UIRoot");
		if(null != obj)
		{
			this.resultView = obj.GetComponent<ResultView>();
		}
	}

	public void Init()
	{
		this.InheritComponent(base.GetComponent<AbstractGuide>(), SkipOne, AbstractGuide.StepEnum.win.ToString());
		
		this.step = 0;
		this.guideList = new BetterList<Constant.VoidVoidDelegate>();
		this.guideList.Add(Step01);
		
		this.guideList[this.step].Invoke();
	}

	public static void Create(GameObject parent, int depth)
	{
		GameObject guideObj = AbstractGuide.CreateGuide(parent, depth);
		guideObj.AddComponent<ResultWinGuide>();
		guideObj.GetComponent<ResultWinGuide>().Init();
	}

	private void Step01()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, false);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(589), false);
		
		this.Invoke("Step01Invoke", time);
		this.SpeedUpChatMsg("Step01Invoke");
	}
	protected void Step01Invoke()
	{
		// Without a tagged ResultView, nothing is highlighted and Step01Event is never reached.
		if(null != this.resultView)
		{
			this.resultView.btnGetAward.ShowGuide(null, this.mask.depth, 2, 634, Step01Event);
		}
	}
	private void Step01Event(GameObject button)
	{
		// No null check is needed here, since this handler is reached only through the highlight,
		// which exists only when resultView was found.
		this.resultView.btnGetAward.DelClick(button);
	}
}
