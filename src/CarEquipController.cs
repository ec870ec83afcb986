/*
 * Controls the equip panel shown before a race. Create instantiates the panel under PanelRoot,
 * places it, links it to the CarController and CarView on UIRoot, and registers it through
 * PushView. Init slides the title bar in and fills the equipment list. After 0.2 s it adds the
 * assistant widget and shows either a first-time guide or the item pack when equipment is lacking.
 * Back slides both out and, 0.1 s later, hides equip mode in CarView and removes the panel.
 */
using UnityEngine;

public class CarEquipController : AbstractController {
	private AbstractController parentController;
	
	private CarView carView;
	private CarEquipView carEquipView;
	
	void Awake(){
		carEquipView = GetComponent<CarEquipView> ();
		carEquipView.delItempack = ShowItempack;
		carEquipView.delUpgrade = Upgrade;
	}
	
	void Start(){
		UMengConstant.CheckFirstCarEquipView ();
	}
	
	private void ShowItempack(GameObject button){
		carEquipView.Show4Gift ();
		// While the gift offer shows, the panel background is hidden. UpdateEquipInfo refreshes
		// the list and shows the background again; Hide4Gift only shows it again on close.
		GiftController.Create (null, parentController, null, GiftInfoModel.GetGiftInfoById (0), null, 0, carEquipView.UpdateEquipInfo, carEquipView.Hide4Gift, carEquipView.btnItempack.transform.localPosition);
	}
	
	private void Upgrade(GameObject button){
		carEquipView.Show4Upgrade ();
		Invoke ("UpgradeInvoke", 0.2f);
	}
	
	protected void UpgradeInvoke(){
		AssistantUpgradeController.Create (carEquipView.Hide4Upgrade, carView.titleBar);
	}
	
	private void Init(AbstractController controller, CarView carView, UIEventListener.VoidDelegate delStartGame){
		this.parentController = controller;
		
		this.carView = carView;
		carEquipView.CarView = carView;
		
		carView.titleBar.GetComponent<SwitchWidget>().In ();
		
		Invoke ("InitInvoke", 0.2f);

		carEquipView.delStart = delStartGame;
		carEquipView.InitEquipList (parentController);
	}
	
	/// <summary>
	/// The guide takes priority. The item pack opens automatically only when no guide is due and
	/// some equipment is lacking.
	/// </summary>
	protected void InitInvoke(){
		ItemAssistantWidget.Create (this.gameObject, 0, ItemAssistantWidget.POS_LEFT_BOTTOM, null, false, null);
		if (GuideConstant.NeedShowGuideSimpleCarEquip ()) {
			SimpleCarEquipGuide.Create (null, 0, carEquipView);
		} else if (EquipInfoModel.IsAnyEquipLack ()) {
			ShowItempack (null);
		}
	}
	
	public override void Back(GameObject button){
		MoveOut4Car ();
		
		Invoke ("BackInvoke", 0.1f);
	}
	
	/// <summary>
	/// Runs 0.1 s after the slide-out, so the animation plays before the panel is removed.
	/// </summary>
	protected void BackInvoke(){
		GameObject.FindGameObjectWithTag ("UIRoot").GetComponent<CarView>().Hide4Equip ();
		Remove ();
	}
	
	public static GameObject Create(UIEventListener.VoidDelegate delStartGame){
		GameObject equip = (GameObject)Instantiate (Resources.Load ("Prefab/View/ViewCarEquip"));
		GameObject uiRoot = GameObject.FindGameObjectWithTag ("UIRoot");
		GameObject panelRoot = GameObject.FindGameObjectWithTag ("PanelRoot");
		equip.transform.parent = panelRoot.transform;
		
		SwitchWidget sw = equip.GetComponent<SwitchWidget>();
		// Without a SwitchWidget the panel takes the panel root's position. With one, it starts at
		// the widget's out position.
		if (null == sw) {
			equip.transform.localPosition = panelRoot.transform.localPosition;
		}
		else{
			equip.transform.localPosition = sw.posOut;
		}
		equip.transform.localScale = panelRoot.transform.localScale;
		equip.transform.localEulerAngles = panelRoot.transform.localEulerAngles;
		equip.GetComponent<CarEquipController>().Init(uiRoot.GetComponent<CarController>(), uiRoot.GetComponent<CarView>(), delStartGame);
		uiRoot.GetComponent<CarController> ().PushView(equip.GetComponent<CarEquipController>());
		return equip;
	}
	
	public void MoveOut4Car(){
		carView.titleBar.GetComponent<SwitchWidget>().Out();
		gameObject.GetComponent<SwitchWidget>().Out();
	}
}
