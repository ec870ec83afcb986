/*
 * The profile screen view: it sets localized labels, fills the name field from
 * GameSettings.HeroName and turns on the avatar toggle whose child sprite name equals
 * GameSettings.HeroHead.
 */
using UnityEngine;

public class PersonalInfoView : AbstractView {
	public TitleBarNormalWidget titleBar;
	public UILabel labelName;
	public UIInput inputName;
	public UILabel labelIconHead;
	public GameObject panIconHeadList;

	public UIEventListener.VoidDelegate delBack;

	//==========unity==========
	void Awake() {
		titleBar.SetTitle(i18n.GetString(425));
		labelName.text = i18n.GetString(426);
		labelIconHead.text = i18n.GetString(427);
	}

	void Start() {
		titleBar.SetDelBack(delBack);

		inputName.value = GameSettings.HeroName;

		// Only the first matching toggle is turned on; if none matches, no toggle is changed.
		UIToggle[] toggleArray = panIconHeadList.GetComponentsInChildren<UIToggle>();
		foreach (UIToggle toggle in toggleArray) {
			if (GameSettings.HeroHead.Equals(toggle.GetComponentInChildren<UISprite>().spriteName)) {
				toggle.value = true;
				break;
			}
		}
	}

	//==========method==========
	public string GetInputName() {
		return inputName.value;
	}
	public void SetInputName(string name) {
		inputName.value = name;
	}
}
