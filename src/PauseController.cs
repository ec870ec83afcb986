/*
 * The pause menu for a race. Awake binds the four PauseView buttons, and Start pushes this
 * controller on the view stack and reports the pause. Each button handler reports a resume before
 * handing off to the race UI or leaving for the common scene.
 */
using UnityEngine;

public class PauseController : AbstractController {
	//==========fields==========
	private PauseView pauseView;

	//==========unity==========
	void Awake() {
		pauseView = GetComponent<PauseView>();
		pauseView.delResume = Resume;
		pauseView.delRestart = Restart;
		pauseView.delSetting = Setting;
		pauseView.delQuit = Quit;
	}

	void Start() {
		PushView(this);

		UMengConstant.Pause();
	}

	public override void Update() {
		base.Update();
	}

	//==========method==========
	private void Resume(GameObject button) {
		UMengConstant.Resume();

		RaceManager.instance.raceUI.ContinueRace();
	}
	private void Restart(GameObject button) {
		UMengConstant.Resume();
		UMengConstant.StartLevel(LevelInfoModel.GetSelected().SerialName);

		RaceManager.instance.raceUI.RestartRace();
	}
	private void Setting(GameObject button) {
		UMengConstant.Resume();

		RaceManager.instance.raceUI.ShowSettingWindow();
	}
	private void Quit(GameObject button) {
		UMengConstant.Resume();

		//离开比赛
		if (LevelInfoModel.GetSelected().IsGuideLevel) {
			UMengConstant.CheckFirstQuitRaceGuide();
		}
		GuideConstant.FinishGuideOne();
		SceneConstant.ShowCommonScene((int)SceneEnum.Primary, (int)SceneEnum.Primary);
	}

	public override void Back(GameObject button) {
		Resume(null);
	}

	//==========static==========
	public static AbstractController Create() {
		// Create neither parents nor pushes the view; Start pushes it.
		GameObject viewPause = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewPause"));

		return viewPause.GetComponent<PauseController>();
	}
}
