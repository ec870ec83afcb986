/*
 * Takes the player from the loss result screen to a retry. After one chat line it highlights the
 * retry button. Tapping that button destroys the result view and restarts the race through
 * RaceManager. The ResultView comes from the object tagged UIRoot, looked up in Awake.
 */
using UnityEngine;
using Object = UnityEngine.Object;

public class ResultLoseGuide : AbstractGuide
{
	private ResultView resultView;
	
	private void Awake()
	{
		// On an active object, Awake runs inside AddComponent in Create, so resultView is set
		// before Init starts Step01.
		GameObject obj = GameObject.FindGameObjectWithTag("UIRoot");
		if(null != obj)
		{
			this.resultView = obj.GetComponent<ResultView>();
		}
	}

	public void Init()
	{
		this.InheritComponent(base.GetComponent<AbstractGuide>(), SkipOne, AbstractGuide.StepEnum.lose.ToString());
		
		this.step = 0;
		this.guideList = new BetterList<Constant.VoidVoidDelegate>();
		this.guideList.Add(Step01);
		
		this.guideList[this.step].Invoke();
	}

	public static void Create(GameObject parent, int depth)
	{
		GameObject guideObj = AbstractGuide.CreateGuide(parent, depth);
		guideObj.AddComponent<ResultLoseGuide>();
		guideObj.GetComponent<ResultLoseGuide>().Init();
	}

	private void Step01()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, false);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(588), false);
		
		this.Invoke("Step01Invoke", time);
		this.SpeedUpChatMsg("Step01Invoke");
	}
	protected void Step01Invoke()
	{
		// Without a tagged ResultView, no button is highlighted and Step01Event cannot be reached.
		if(null != this.resultView)
		{
			this.resultView.btnRetry.ShowGuide(null, this.mask.depth, 2, 632, Step01Event);
		}
	}
	private void Step01Event(GameObject button)
	{
		if(null != this.resultView)
		{
			Object.Destroy(this.resultView.gameObject);
		}
		RaceManager.instance.raceUI.RestartRace();
	}
	
	private static void Test(GameObject button)
	{
		Debug.Log("test");
	}
}
