/*
 * The tab bar for the options screen: it labels tabs by index from
 * OptionController.TAB_TITLE_ARRAY and hides the last tab.
 */
using UnityEngine;

public class OptionView : AbstractView {
	public TitleBarNormalWidget titleBar;
	public ItemOptionTabWidget[] tabArray;

	public UIEventListener.VoidDelegate delBack;

	//==========unity==========
	void Awake() {
		// tabArray must hold one to five tabs; otherwise indexing TAB_TITLE_ARRAY or
		// tabArray.Length - 1 throws.
		for (int i = 0; i < tabArray.Length; i++) {
			tabArray[i].SetLabel(OptionController.TAB_TITLE_ARRAY[i]);
		}

		tabArray[tabArray.Length - 1].Hide();
	}

	void Start() {
		titleBar.SetDelBack(delBack);
	}

	//==========method==========
	public void SetSelected(int index) {
		tabArray[index].Selected();
	}
	public void SetDelegate(int index, UIEventListener.VoidDelegate del) {
		tabArray[index].SetDelChange(del);
	}
}
