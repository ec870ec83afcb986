/*
 * Runs the score upload popup over the race result screen. Create loads the prefab under
 * PanelRoot, and Init stores the result context, fills the view and sends the upload at once. On
 * success the response is kept and, three seconds later, the view switches to rank mode and the
 * award button is raised 100 in depth. On failure a dialog offers retry or cancel. Back fades the
 * view, lowers the award button and removes the controller 0.2 seconds later.
 */
using UnityEngine;

public class ResultUploadController : AbstractController {
	
	private ResultUploadView resultUploadView;
	
	private ResultController resultController;
	
	private LevelInfo levelInfo;
	
	private ItemPlayerResultWidget hero;
	
	private NetController netController;
	
	/// <summary>
	/// Holds the success response until the delayed call reads it, since Invoke by name passes no
	/// arguments.
	/// </summary>
	object objResponse;
		
	private void Awake() {
		netController = gameObject.AddComponent<NetController>();
		resultUploadView = GetComponent<ResultUploadView>();
		resultUploadView.delCancel = Back;
	}
	
	private void Start () {
		
	}
		
	private void Init(ResultController resultController,
				LevelInfo levelInfo,
				ItemPlayerResultWidget itemHero) {
		this.resultController = resultController;
		this.levelInfo = levelInfo;
		hero = itemHero;
		resultUploadView.InitViewUpload(itemHero);
		RequestUploadResult(null);
	}
	
	/// <summary>
	/// Takes a button argument so the failure dialog can use it as its retry callback; Init passes
	/// null.
	/// </summary>
	private void RequestUploadResult(GameObject button) {
		netController.RequestUploadResult(RequestUploadResultSuccess, 
			RequestUploadResultFail, hero.Score, hero.Time2Upload);
	}
	
	private void RequestUploadResultSuccess(object obj) {
		// The local level result is saved only after a successful upload, never on failure or
		// cancel, and at once, so a popup closed before the rank appears still keeps it.
		GameSettings.RefreshLevelResult(levelInfo, hero.Score, hero.Time, true);
		objResponse = obj;
		Invoke("RequestUploadResultSuccessInvoke", 3);
	}
	
	protected void RequestUploadResultSuccessInvoke() {
		ResponseUploadResult response = (ResponseUploadResult) objResponse;
		
		resultUploadView.InitViewRank(response.rankOld, response.rankNew);
		
		resultController.ResultView.btnGetAward.AdjustDepth(100);
	}
	
	private void RequestUploadResultFail() {
		ComponentConstant.CreateDialog(null, resultController, 
			i18n.GetString(747), RequestUploadResult, 
				RequestUploadResultCancel);
	}
	
	private void RequestUploadResultCancel(GameObject button) {
		Back(button);
	}
	
	public override void Back(GameObject button) {
		resultUploadView.MoveOut();
		// Only a depth above 200 is lowered: 250 after a raise from 150 returns to 150, while 200
		// or less stays as it is.
		if (resultController.ResultView.btnGetAward.GetDepth() > 200) {
			resultController.ResultView.btnGetAward.AdjustDepth(-100);
		}
		Invoke("BackInvoke", 0.2f);
	}
	
	protected void BackInvoke() {
		Remove();
	}
	
	public static AbstractController Create(ResultController parentController, 
				LevelInfo levelInfo, ItemPlayerResultWidget itemHero) {
		GameObject view = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewResultUpload"));
		
		GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
		view.transform.parent = panelRoot.transform;
		view.transform.localPosition = panelRoot.transform.localPosition;
		view.transform.localScale = panelRoot.transform.localScale;
		view.transform.localEulerAngles = panelRoot.transform.localEulerAngles;
	
		view.GetComponent<ResultUploadController>().Init(parentController, levelInfo, itemHero);
		
		AbstractController controller = view.GetComponent<ResultUploadController>();
		parentController.PushView(controller);
		
		return controller;
	}
}
