/*
 * Controls the screen after a won race. Create instantiates the prefab and calls Init with the
 * result, and Start later pushes the controller onto its own view stack. Init fills the view, sets
 * the back action to Continue and may start a reward guide. Continue opens the level or battle
 * level scene depending on the finished level, and the main button opens the primary scene.
 */
using System;
using UnityEngine;

public class ResultAfterWinController : AbstractController
{
	private ResultAfterWinView resultAfterWinView;
	private ResultInfo resultInfo;
	private UIEventListener.VoidDelegate delBack;
	
	void Awake()
	{
		resultAfterWinView = GetComponent<ResultAfterWinView>();
		resultAfterWinView.delMain = ShowMainView;
		resultAfterWinView.delContinue = Continue;
	}
	
	void Start () {
		PushView(this);
	}
	
	public override void Update () {
		base.Update();
	}
	
	private void Init(ResultInfo info)
	{
		resultInfo = info;
		ItemAssistantWidget.Create(resultAfterWinView.panel, 100, ItemAssistantWidget.POS_LEFT_BOTTOM);
		resultAfterWinView.Init(info);

		delBack = Continue;
		// Only the first guide that applies is shown.
		if (GuideConstant.NeedShowGuideOne())
		{
			resultAfterWinView.ShowGuideResultReward("ShowGuideResultRewardInvoke");
		}
		else if (GuideConstant.NeedShowGuideSimpleResultWin())
		{
			resultAfterWinView.ShowGuideResultReward("ShowGuideSimpleResultWinInvoke");
		}
	}
	
	private void ShowMainView(GameObject button)
	{
		SceneConstant.ShowCommonScene((int)SceneEnum.Primary);
	}
	
	private void Continue(GameObject button)
	{
		if (!resultInfo.LevelInfo.IsBattleLevel)
		{
			SceneConstant.ShowCommonScene((int)SceneEnum.Level);
		}
		else
		{
			SceneConstant.ShowCommonScene((int)SceneEnum.BattleLevel);
		}
	}
	
	public override void Back(GameObject button)
	{
		// Back does nothing until the view reports that every treasure is opened.
		if ( resultAfterWinView.IsTreasureAllOpened() )
		{
			delBack( button );
		}
	}
	
	public static AbstractController Create(ResultInfo info)
	{
		GameObject view = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/View/ViewResultAfterWin"));
		view.GetComponent<ResultAfterWinController>().Init(info);
		return view.GetComponent<ResultAfterWinController>();
	}
}
