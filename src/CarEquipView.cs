/*
 * Shows the equip panel. Awake sets the texts, with a different start label on battle levels.
 * Start binds the button delegates, so the controller must assign them right after Instantiate,
 * before the first frame. The controller fills the equipment list and uses the show and hide pairs
 * to move the panel aside for upgrades and battle matching.
 */
using System.Collections.Generic;
using UnityEngine;

public class CarEquipView : AbstractView {
	private CarView carView;
	public CarView CarView {
		get { return carView; }
		set { carView = value; }
	}
	
	public DialogBaseWidget dialogBackground;
	public GameObject panEquipment;
	public LabelButtonWidget btnItempack;
	public UISprite imgDiscount;
	public UILabel labelDiscount;
	public LabelButtonWidget btnUpgrade;
	public LabelButtonWidget btnStart;
	
	private List <ItemEquipmentWidget> itemEquipList = new List<ItemEquipmentWidget>();
	public List <ItemEquipmentWidget> ItemEquipList{
		get{return itemEquipList;}
	}
	
	public UIEventListener.VoidDelegate delItempack;
	public UIEventListener.VoidDelegate delUpgrade;
	public UIEventListener.VoidDelegate delStart;
	
	void Awake(){
		dialogBackground.SetTitle (i18n.GetString(312));
		
		btnItempack.SetLabel (61);
		btnUpgrade.SetLabel (464);
		if (!LevelInfoModel.GetSelected().IsBattleLevel) {
			btnStart.SetLabel (i18n.GetString (313));
		}
		else{
			btnStart.SetLabel (i18n.GetString (754));
		}
	}
	
	void Start(){
		btnItempack.SetDelegate (delItempack);
		btnUpgrade.SetDelegate (delUpgrade);
		btnStart.SetDelegate (delStart);
		
		int[] discount = ShopInfoModel.GetDiscount(ShopInfoModel.GetShopInfo(15));
		// A first value of 10 or more removes the discount badge. A lower value is written into
		// the label.
		if(discount[0] >= 10){
			Destroy(imgDiscount.gameObject);
			Destroy(labelDiscount.gameObject);
		}
		else{
			labelDiscount.text = string.Format(i18n.GetString(15), discount[0]);
		}
	}

	public void InitEquipList(AbstractController parentController){
		int count = EquipInfoModel.GetTotalCount (); 
		// Creates one widget per equipment entry, passing each its index and the total. Calling
		// this again appends a second set.
		for (int i = 0; i < count; i++) {
			ItemEquipmentWidget itemEquip = ItemEquipmentWidget.Create(parentController, panEquipment, i, count);
			itemEquipList.Add(itemEquip);
		}
	}
	
	public void UpdateEquipInfo(GameObject button){
		// Shows the background again, then refreshes every equipment row.
		Hide4Gift (button);
		
		foreach (ItemEquipmentWidget itemEquip in itemEquipList) {
			itemEquip.UpdateInfo();
		}
	}
	
	public void Show4Gift(){
		dialogBackground.Hide ();
	}
	
	public void Hide4Gift(GameObject button){
		dialogBackground.Show ();
	}

	public void Show4Upgrade(){
		carView.carShowWidget.Hide ();
		carView.titleBar.GetComponent<SwitchWidget>().Out();
		// Hides the car display and title bar and moves the panel to x -1000. Hide4Upgrade brings
		// both back and returns the panel to 0.
		GetComponent<SwitchWidget>().Pos = new Vector3(-1000, 0, 0);
	}
	
	public void Hide4Upgrade(){
		carView.titleBar.GetComponent<SwitchWidget>().In();
		GetComponent<SwitchWidget>().Pos = new Vector3(0, 0, 0);
	}
	
	public void Show4Battle(){
		gameObject.GetComponent<SwitchWidget>().Pos = new Vector3(-1000, 0, 0);
	}
	
	public void Hide4Battle(){
		gameObject.GetComponent<SwitchWidget>().Pos = new Vector3(0, 0, 0);
	}
}
