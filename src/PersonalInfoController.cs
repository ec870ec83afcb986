/*
 * The profile screen controller: it saves the typed hero name on submit and, on back, runs the
 * caller's callback before removing itself.
 */
using UnityEngine;

public class PersonalInfoController : AbstractController {
	//==========fields==========
	private PersonalInfoView personalInfoView;

	//==========fields==========
	public UIEventListener.VoidDelegate delAfterBack;

	//==========unity==========
	void Awake() {
		personalInfoView = GetComponent<PersonalInfoView>();
		personalInfoView.delBack = Back;
	}

	void Start() {
	}

	public override void Back(GameObject button) {
		if (null != delAfterBack) {
			// The callback receives null as its button argument.
			delAfterBack(null);
		}

		Remove();
	}

	public void SetDelAfterBack(UIEventListener.VoidDelegate del) {
		delAfterBack = del;
	}

	//==========method==========
	public void OnNameSubmit() {
		// StripSymbols removes NGUI markup. An empty result restores the saved name. A longer
		// result is cut to 8 characters and written back to the field, so "ABCDEFGHIJ" becomes
		// "ABCDEFGH".
		string heroName = NGUIText.StripSymbols(personalInfoView.GetInputName());
		if (!string.IsNullOrEmpty(heroName)) {
			if (heroName.Length > 8) {
				heroName = heroName.Substring(0, 8);
				personalInfoView.SetInputName(heroName);
			}
			GameSettings.HeroName = heroName;
		} else {
			personalInfoView.SetInputName(GameSettings.HeroName);
		}
	}

	//==========static==========
	public static AbstractController Create(AbstractController parent, UIEventListener.VoidDelegate del) {
		GameObject objView = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewPersonalInfo"));
		// The callback is set before PushView so it is in place by the first Back.
		objView.GetComponent<PersonalInfoController>().SetDelAfterBack(del);

		AbstractController controller = objView.GetComponent<PersonalInfoController>();
		parent.PushView(controller);
		return controller;
	}
}
