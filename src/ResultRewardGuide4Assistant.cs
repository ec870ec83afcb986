/*
 * Shows one chat line on the win reward screen, then highlights the main button. Init parks the
 * guide object 1000 units down and builds the one-step list only after a 2-second delay. At that
 * point InitInvoke moves it back and starts Step01. The view is found in Awake on the object
 * tagged UIRoot.
 */
using UnityEngine;
using Object = UnityEngine.Object;

public class ResultRewardGuide4Assistant : AbstractGuide
{
	private ResultAfterWinView view;
	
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
		// The guide sits at local y -1000 during the wait; InitInvoke restores (0, 0, 0).
		this.transform.localPosition = new Vector3(0, -1000, 0);
		this.InheritComponent(base.GetComponent<AbstractGuide>(), SkipThree, AbstractGuide.StepEnum.reward.ToString());
		this.Invoke("InitInvoke", 2);
	}
	protected void InitInvoke()
	{
		this.transform.localPosition = new Vector3(0, 0, 0);

		this.step = 0;
		this.guideList = new BetterList<Constant.VoidVoidDelegate>();
		this.guideList.Add(Step01);
		
		this.guideList[this.step].Invoke();
	}

	public static void Create(GameObject parent, int depth)
	{
		GameObject guideObj = AbstractGuide.CreateGuide(parent, depth);
		guideObj.AddComponent<ResultRewardGuide4Assistant>();
		guideObj.GetComponent<ResultRewardGuide4Assistant>().Init();
	}

	private void Step01()
	{
		if(null == this.assistantWidget)
		{
			this.assistantWidget = ItemAssistantWidget.Create(this.gameObject, this.mask.depth, ItemAssistantWidget.POS_LEFT_BOTTOM, string.Empty, false);
		}
		float time = this.assistantWidget.PrintChat(i18n.GetString(618), false);
		
		this.Invoke("Step01Invoke", time);
		this.SpeedUpChatMsg("Step01Invoke");
	}
	protected void Step01Invoke()
	{
		this.view.btnMain.ShowGuide(null, this.mask.depth, 2, 636, Step01Event);
	}
	private void Step01Event(GameObject button)
	{
		// The only step's handler just calls DelClick on the tapped button.
		this.view.btnMain.DelClick(button);
	}
}
