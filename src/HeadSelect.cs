/*
 * When the toggle on itemIcon turns on, its child sprite's name is saved as GameSettings.HeroHead;
 * PersonalInfoView later matches that name to reselect the toggle.
 */
using UnityEngine;

public class HeadSelect : MonoBehaviour {
	//==========inspector==========
	public GameObject itemIcon;

	//==========method==========
	public void OnChange() {
		if (itemIcon.GetComponent<UIToggle>().value == true) {
			string spriteName = itemIcon.GetComponentInChildren<UISprite>().spriteName;
			GameSettings.HeroHead = spriteName;
		}
	}
}
