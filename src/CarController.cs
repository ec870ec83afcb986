/*
 * Drives the garage screen, where the player chooses, buys, paints and upgrades a car and then
 * starts a level. Awake wires CarView's button delegates to these handlers. Create instantiates
 * the view prefab and calls Init, so the shared CommonController is set before Start hands it to
 * the view. Continue first checks the car against the level's mode, then opens the equip panel,
 * whose start button comes back to StartGame. Non-battle levels may pause once for a
 * missing-equipment offer before the race starts. Several steps run through Invoke by method name
 * after a short delay, so those methods must keep their names.
 */
using UnityEngine;

public class CarController : AbstractController {
	private CarView carView;
	/// <summary>
	/// Holds the equipment named by the last lack dialog. CheckEquipAmount sets it and
	/// EquipLackConfirm reads it when the player agrees to buy.
	/// </summary>
	private EquipInfo equipLackInfo;
	/// <summary>
	/// Counts the lack dialogs shown. Once it is above zero, CheckEquipAmount passes without
	/// checking again for this controller.
	/// </summary>
	private int countTipEquipLack;
	
	private CommonController commonController;
	/// <summary>
	/// Stays null until ChangePaint first runs, so SwitchPaint checks it before use.
	/// </summary>
	private CarPaintController carPaintController;

	void Awake(){
		carView = GetComponent<CarView> ();
		
		carView.delBuyCarPackage = BuyCarPackage;
		carView.delSelectPrev = SelectPrev;
		carView.delSelectNext = SelectNext;
		carView.delBuyCar = BuyCar;
		carView.delTestDirve = TestDirve;
		carView.delSuperGift = ShowSuperGift;
		
		carView.delChangePaint = ChangePaint;
		carView.delSwitchPaint = SwitchPaint;
		
		carView.delUpgrade = Upgrade;
		carView.delContinue = Continue;
	}
	
	// Use this for initialization
	void Start () {
		PushView (this);
		carView.SetNeededController (this, commonController);
	}
	
	// Update is called once per frame
	public override void Update () {
		base.Update ();
	}
	
	public void BuyCarPackage(GameObject button){
		UMengConstant.CheckFirstCarPackage ();
		StoreController.Create (this, (int)StoreController.StoreEnum.CAR_PACK, commonController);
	}
	
	public void SelectPrev(GameObject button){
		// Stepping back from item 0 moves to the previous class and lands on its last item. For
		// example, a class with 5 cars gives index 4.
		int index = GameSettings.IndexCarItem - 1;
		if (index < 0) {
			GameSettings.SubIndexCarClass ();
			index = CarInfoModel.GetClassSubCount (GameSettings.IndexCarClass) - 1;
		} 
		GameSettings.IndexCarItem = index;
		carView.UpdateCarInfo ();
	}
	
	public void SelectNext(GameObject button){
		// Stepping past the last item of the current class moves to the next class and its first
		// item.
		int index = GameSettings.IndexCarItem + 1;
		if (index >= CarInfoModel.GetClassSubCount (GameSettings.IndexCarClass)) {
			GameSettings.AddIndexCarClass ();
			index = 0;
		} 
		GameSettings.IndexCarItem = index;
		carView.UpdateCarInfo ();
	}
	
	public void BuyCar(GameObject button){
		CarInfo carInfo = CarInfoModel.GetSelected ();
		// On success, BuyCarSuccess logs the purchase under the selected car's alias and
		// re-enables the common view. No failure handler is passed.
		BuyInfoModel.Buy (carInfo.BuyId, i18n.GetString (carInfo.NameId), this, BuyCarSuccess, null);
	}
	
	private void BuyCarSuccess(string msg){
		UMengConstant.OnEvent ("Exchange", string.Format ("Garage_{0}", CarInfoModel.GetSelected ().Alias));
		commonController.EnableView ();
	}
	
	private void BuyCarSuccess4PerformanceLack(string msg){
		// After buying the level's suggested car, switch to it and continue as if it had already
		// been owned; the purchase is then logged under that car.
		PerformanceLackConfirm4Buyed(null);
		
		BuyCarSuccess (msg);
	}
	
	/// <summary>
	/// Running the check again reopens the lack dialog, so the player can retry or pick the other
	/// button.
	/// </summary>
	private void BuyCarFail4PerformanceLack(GameObject button){
		CheckPerformance ();
	}
	
	private void TestDirve(GameObject button){
		// With a test chance of exactly 1, the test level starts after 0.1 s. Any other value
		// opens the gift offer for the test car, with carView.InitTestDrive as its callback.
		if (GameSettings.HasTestChance == 1) {
			Invoke("TestDirveInvoke", 0.1f);
		}
		else{
			GiftController.Create(commonController, this, null, GiftInfoModel.GetGiftInfoByCarId(GameSettings.TestCarId), null, 0, carView.InitTestDrive, null);
		}
	}
	
	protected void TestDirveInvoke(){
		// Nothing happens when PlayLevelTest returns false. Otherwise the static CarView.entry is
		// set before the scene is replaced.
		if (LevelInfoModel.PlayLevelTest ()) {
			UMengConstant.CheckFirstTryViewFromGarage();
			CarView.entry = 2;
			SceneConstant.ReplaceScene(this, (int)SceneEnum.Primary, (int)SceneEnum.Car);
		}
	}
	
	private void ShowSuperGift(GameObject button){
		GiftController.Create(commonController, this, null, GiftInfoModel.GetSuperGiftInfo(), null, 0, carView.InitSuperGift, null, carView.btnSuperGift.transform.localPosition);
	}
	
	public void ChangePaint(GameObject button){
		carView.Show4Paint ();
		// BuyCar is handed to the paint screen as its buy callback.
		carPaintController = CarPaintController.Create (commonController, BuyCar);
	}
	
	public void SwitchPaint(GameObject button){
		// Ignored while the upgrade view is up. Otherwise it toggles the paint screen, closing it
		// through the paint controller when one exists.
		if (!carView.IsUpgradeView) {
			if (carView.IsPaintView){
				if(carPaintController){
					carPaintController.Back(button);
				}
			}
			else{
				ChangePaint(button);
			}
		}
	}
	
	public void Upgrade(GameObject button){
		// The upgrade controller is created only when Show4Upgrade returns true. Its object is
		// kept in carView.ObjCarUpgrade so ContinueDel can destroy it.
		if (carView.Show4Upgrade (true)) {
			Invoke("UpgradeInvoke", 0.1f);
		}
	}
	
	protected void UpgradeInvoke(){
		carView.ObjCarUpgrade = CarUpgradeController.Create(carView.UpdateCarPerformance, carView.ShowEffectUpgradePerformance);
	}

	public void Continue(GameObject button){
		if (CheckPerformance ()) {
			ContinueDel (button);
		}
	}
	
	public void ContinueDel(GameObject button){
		// Coming from the upgrade panel, this switches back to equip mode, refreshes the
		// performance shown for the selected car and destroys the upgrade object. Clearing the
		// reference makes later calls skip this block.
		if (null != carView.ObjCarUpgrade) {
			carView.Show4Equip();
			carView.Hide4Upgrade();
			
			carView.UpdateCarPerformance(CarInfoModel.GetSelected());
			
			Destroy(carView.ObjCarUpgrade);
			carView.ObjCarUpgrade = null;
		}
		
		carView.Show4Equip ();
		// The equip panel is built 0.1 s later with StartGame as its start callback. Its object is
		// kept so BuyEquipSuccess can refresh it.
		Invoke("ContinueDelInvoke", 0.1f);
	}
	
	protected void ContinueDelInvoke(){
		carView.ObjCarEquip = CarEquipController.Create (StartGame);
	}

	private bool CheckPerformance(){
		LevelInfo level = LevelInfoModel.GetSelected ();
		// Drift needs Control of at least 70 and impact needs Crash of at least 2; every other
		// mode passes. On failure a dialog offers the level's car (buy if locked, switch if owned)
		// and false stops Continue; both dialog buttons still lead on to the equip step.
		if (level.ModeInfo.Id == RaceConst.MODE_DRIFT) {
			CarInfo carInfo = CarInfoModel.GetSelected ();
			if (carInfo.Control >= 70) {
				return true;
			}
			
			// The offer names the level's own car, not the selected one. A locked car is offered
			// for purchase; an owned one is offered as a switch.
			if(LevelInfoModel.GetSelected().CarInfo.Locked){
                ComponentConstant.CreateDialog(commonController, this, string.Format(i18n.GetString(540), i18n.GetString(LevelInfoModel.GetSelected().CarInfo.NameId)),
					PerformanceLackConfirm, PerformanceLackCancel)
						.ReverseDelClose(true)
						.InitText(null, 522, 520)
						.InitTextSize(null, null, 30);
			}
			else{
                ComponentConstant.CreateDialog(commonController, this, string.Format(i18n.GetString(542), i18n.GetString(LevelInfoModel.GetSelected().CarInfo.NameId)),
                    PerformanceLackConfirm4Buyed, PerformanceLackCancel4Buyed)
						.InitText(null, 521, 520)
						.InitTextSize(null, null, 30)
						.ReverseDelClose(true);
			}
			return false;
		} else if (level.ModeInfo.Id == RaceConst.MODE_IMPACT) {
			CarInfo carInfo = CarInfoModel.GetSelected ();
			if (carInfo.Crash >= 2) {
				return true;
			}
			
			if(LevelInfoModel.GetSelected().CarInfo.Locked){
                ComponentConstant.CreateDialog(commonController, this, string.Format(i18n.GetString(541), i18n.GetString(LevelInfoModel.GetSelected().CarInfo.NameId)),
					PerformanceLackConfirm, PerformanceLackCancel)
						.ReverseDelClose(true)
						.InitText(null, 522, 520)
						.InitTextSize(null, null, 30);
			}
			else{
                ComponentConstant.CreateDialog(commonController, this, string.Format(i18n.GetString(543), i18n.GetString(LevelInfoModel.GetSelected().CarInfo.NameId)),
                    PerformanceLackConfirm4Buyed, PerformanceLackCancel4Buyed)
						.InitText(null, 521, 520)
						.InitTextSize(null, null, 30)
						.ReverseDelClose(true);
			}
			return false;
		}
		
		return true;
	}
	
	private void PerformanceLackConfirm(GameObject button){
		CarInfo carInfo = LevelInfoModel.GetSelected ().CarInfo;
		// On success the game switches to the bought car and continues. On failure
		// CheckPerformance runs again.
		BuyInfoModel.Buy(carInfo.BuyId, i18n.GetString (carInfo.NameId), this, BuyCarSuccess4PerformanceLack, BuyCarFail4PerformanceLack);
	}
	
	private void PerformanceLackCancel(GameObject button){
		ContinueDel (button);
	}
	
	private void PerformanceLackConfirm4Buyed(GameObject button){
		// Both indexes are looked up from the level's car, so the garage selection matches it
		// before the equip step.
		GameSettings.IndexCarClass = CarInfoModel.GetCarClassIndex (LevelInfoModel.GetSelected ().CarInfo);
		GameSettings.IndexCarItem = CarInfoModel.GetCarItemIndex (LevelInfoModel.GetSelected ().CarInfo.Id);
		carView.UpdateCarInfo ();
		
		ContinueDel (button);
	}
	
	private void PerformanceLackCancel4Buyed(GameObject button){
		ContinueDel (button);
	}

	public void StartGame(GameObject button){
		AudioUtil.PlaySoundEffect (carView.soundContinue);
		// Battle levels skip the equipment check and open matching instead. Its callback reaches
		// StartGameInvoke through StartGameDel.
		if (!LevelInfoModel.GetSelected ().IsBattleLevel) {
			if (CheckEquipAmount ()) {
				Invoke ("StartGameInvoke", 0.01f);
			}
		}
		else{
			carView.Show4Battle();
			Invoke ("StartBattleMatchingInvoke", 0.01f);
		}
	}
	
	protected void StartGameInvoke(){
		UMengConstant.CheckFirstClickStart ();
		
		LevelInfo level = LevelInfoModel.GetSelected ();
		// The hero vehicle is built from the selected car. The level is then marked as played, and
		// a test level uses up the test chance.
		VehicleInfo heroVehicleInfo = new VehicleInfo (true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoModel.GetSelected ());
		
		GameSettings.LevelPlayed (level);
		
		if (level.IsTestLevel) {
			GameSettings.UseTestChance ();
		}
		
		// The number of racers is the length of the level's player array.
		RaceManager.StartLevel (RaceConfig.GetLevelConfig (level), heroVehicleInfo, level.PlayerArray.Length);
	}
	
	protected void StartGameDel(GameObject button){
		StartGameInvoke ();
	}
	
	protected void StartBattleMatchingInvoke(){
		BattleMatchingController.Create (StartGameDel);
	}
	
	private bool CheckEquipAmount(){
		if (countTipEquipLack > 0) {
			return true;
		} else {
			// A null result means nothing is lacking. Otherwise items 0 to 3 fill the message
			// format and item 4 is the equipment to buy.
			object[] arrInfo = EquipInfoModel.CheckEquipLackInfo (LevelInfoModel.GetSelected ());
			if (arrInfo != null) {
				countTipEquipLack++;
				equipLackInfo = (EquipInfo)arrInfo [4];
                ComponentConstant.CreateDialog(commonController, this, string.Format(i18n.GetString(547), arrInfo[0], arrInfo[1], arrInfo[2], arrInfo[3]), EquipLackConfirm, EquipLackCancel)
					.InitText(null, 522, 520)
					.InitTextSize(null, null, 30)
					.ReverseDelClose(true)
					.AppendBuyInfo(BuyInfoModel.GetInfo(equipLackInfo.BuyId));
				// Returning false holds the start until a dialog button runs. Cancelling, or a
				// successful purchase, leads to StartGameInvoke.
				return false;
			}
			
			return true;
		}
	}
	
	private void EquipLackConfirm(GameObject button){
		BuyInfoModel.Buy(equipLackInfo.BuyId, i18n.GetString (equipLackInfo.NameId), this, BuyEquipSuccess, BuyEquipFail);
	}
	
	private void EquipLackCancel(GameObject button){
		// Declining the purchase still starts the level after 0.1 s.
		Invoke ("StartGameInvoke", 0.1f);
	}
	
	private void BuyEquipSuccess(string msg){
		if (null != carView.ObjCarEquip) {
			carView.ObjCarEquip.GetComponent<CarEquipView> ().UpdateEquipInfo (null);
		}
		ToastWidget.Toast (msg);
		
		Invoke ("StartGameInvoke", 0.1f);
	}
	
	private void BuyEquipFail(GameObject button){
		// The counter is already above zero, so this returns true without a dialog and the result
		// is not used. The player stays on the equip panel.
		CheckEquipAmount ();
	}
	
	public void Init(CommonController controller){
		commonController = controller;
		if (commonController) {
			commonController.ShowOperateView ();
		}
		// The car display widget comes from the common controller. On an entry after a failed
		// result, its car model is hidden.
		carView.carShowWidget = commonController.carShowWidget;
		if (carView.IsResultFailEntry) {
			carView.carShowWidget.carView.SetActive(false);
		}
	}
	
	public override void Back(GameObject button){
		// The slide-out plays for 0.1 s before the previous scene replaces this one.
		carView.MoveOut();
		
		Invoke ("BackInvoke", 0.1f);
	}
	
	protected void BackInvoke(){
		SceneConstant.ReplaceLastScene (this);
	}
	
	public static void Create(CommonController commonController){
		// Unity calls Awake during Instantiate for an active prefab, so carView exists when Init
		// runs, and Init runs before Start passes commonController to the view.
		GameObject view = (GameObject)Instantiate (Resources.Load ("Prefab/View/ViewCar"));
		view.GetComponent<CarController> ().Init (commonController);
	}
}
