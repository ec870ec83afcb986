/*
 * Connects the game to Android by forwarding each interface call over JNI, either to the current
 * Unity activity or to static methods of the UMGameAgent Java class. The activity reference and
 * the class handle are captured once in static fields and shared by every instance. Getters return
 * whatever the Java method returns. The billing overrides reach the activity through
 * GetJavaObject. VerifyMono2 reads entries from the native "mono2" library and records its outcome
 * in mono2Success.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

public class PlatformAndroid : AbstractPlatformPay, PlatformInterface {

	/// <summary>
	/// Entry points in the native "mono2" library. VerifyMono2 calls Mono2_Version and Mono2_Name.
	/// </summary>
	[DllImport("mono2")]
	public static extern string Mono2_Name();

	[DllImport("mono2")]
	public static extern int Mono2_Value();

	[DllImport("mono2")]
	public static extern void Mono2_Success();

	[DllImport("mono2")]
	public static extern int Mono2_Version();

	//unity监测当前activity的引用
	private static AndroidJavaObject objCurrentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer")
		.GetStatic<AndroidJavaObject>("currentActivity");

	/// <summary>
	/// Handle for the static UMGameAgent calls. onEvent, onPause and flush also receive the
	/// activity, while the level, pay, buy, use and bonus calls pass only their own arguments.
	/// </summary>
	private static AndroidJavaClass classUMGameAgent = new AndroidJavaClass("com.umeng.analytics.game.UMGameAgent");

	/// <summary>
	/// Set to true only by VerifyMono2, when the name check does not match. It stays false if the
	/// version is below 14.
	/// </summary>
	public static bool mono2Success = false;

	/// <summary>
	/// Returns the same cached activity that the other methods use directly.
	/// </summary>
	static AndroidJavaObject GetJavaObject () {
		
		return objCurrentActivity;
	}

	public string GetModel () {
		return objCurrentActivity.Call<string> ("getModel");
	}

	public string GetVersionName () {
		return objCurrentActivity.Call<string>("getVersionName");
	}

	public string GetIMSI () {
		return objCurrentActivity.Call<string>("getIMSI");
	}

	public string GetPhoneNumber () {
		return objCurrentActivity.Call<string>("getPhoneNumber");
	}

	public void CopyText(string text) {
		objCurrentActivity.Call("copyText", text);
	}

	/// <summary>
	/// Unlike the other members, this only logs on Android too.
	/// </summary>
	public void Comment () {
        Debug.Log("Comment");
	}

	public void CallPhone (string number) {
		objCurrentActivity.Call("callPhone", number);
	}

	public bool NeedShowMoreGames () {
		return objCurrentActivity.Call<bool>("needShowMoreGames");
	}

	public void ShowMoreGames () {
		objCurrentActivity.Call("showMoreGames");
	}

	public bool Exit () {
		return objCurrentActivity.Call<bool>("exit");
	}

	public void OnEvent (string eventId, string label) {
		classUMGameAgent.CallStatic("onEvent", objCurrentActivity, eventId, label);
	}

	public void ShowFeedBack () {
		objCurrentActivity.Call("callUMengFB");
	}

	public void StartLevel(string level) {
        classUMGameAgent.CallStatic("startLevel", level);
	}

	public void FailLevel(string level) {
		classUMGameAgent.CallStatic("failLevel", level);
	}

	public void FinishLevel(string level) {
		classUMGameAgent.CallStatic("finishLevel", level);    
	}

	/// <summary>
	/// Both Pay overloads map to UMGameAgent.pay with three or five arguments. The Java overload is
	/// picked by the boxed argument types.
	/// </summary>
	public void Pay(double money, double coin, int source) {
		classUMGameAgent.CallStatic("pay", money, coin, source);
	}

	public void Pay(double money, string item, int number, double price, int source) {
		classUMGameAgent.CallStatic("pay", money, item, number, price, source);
	}

	public void Buy(string item, int number, double price) {
	    classUMGameAgent.CallStatic("buy", item, number, price);
	}

	public void Use(string item, int number, double price) {
	    classUMGameAgent.CallStatic("use", item, number, price);
	}

	public void Bonus (string item, int num, double price, int trigger) {
	    classUMGameAgent.CallStatic("bonus", item, num, price, trigger);    
	}

	/// <summary>
	/// Resume calls the activity's own resume method, while Pause goes to UMGameAgent.onPause.
	/// </summary>
	public void Resume() {
		objCurrentActivity.Call("resume");
	}

	public void Pause() {
	    classUMGameAgent.CallStatic("onPause", objCurrentActivity);
	}

	public void FlushData() {
	    classUMGameAgent.CallStatic("flush", objCurrentActivity);
	}

	/// <summary>
	/// Both key and appendChannel pass straight to the activity, which builds the result.
	/// </summary>
	public string GetConfigParams(string key, bool appendChannel) {
	    return objCurrentActivity.Call<string>("getConfigParams", key, appendChannel);
	}

	public string GetChannelId() {
	    return objCurrentActivity.Call<string>("getChannelId");
	}

	public string GetMainChannelId() {
		return objCurrentActivity.Call<string>("getMainChannelId");
	}

	public int GetPayWay() {
		return objCurrentActivity.Call<int>("getPayWay");
	}

	/// <summary>
	/// Each billing override forwards its argument unchanged to a matching callBilling method on
	/// the activity.
	/// </summary>
	public override void PayFree()
	{
		GetJavaObject ().Call("callBillingFREE");
	}

	public override void PayMM(string productID)
    {
		GetJavaObject().Call("callBillingMM", productID);
    }

	public override void PayCU(string number)
    {
		GetJavaObject().Call("callBillingCU", number);
    }

	public override void PayQIHOO(string number)
	{
		GetJavaObject().Call("callBillingQihoo", number);
	}

	public override void PayCT(string paycode)
	{
		GetJavaObject().Call("callBillingCT", paycode);
	}

	/// <summary>
	/// Sends the bool and the string in this order, matching the Java signature.
	/// </summary>
	public override void PayCM(bool isRepeated, string billingIndex)
	{
		GetJavaObject().Call("callBillingCM", isRepeated, billingIndex);
	}

	/// <summary>
	/// For example, a version of 13 returns at once and leaves the flag false. A version of 14 with
	/// a null name sets the flag and calls UploadCrackChannel.
	/// </summary>
	public static void VerifyMono2() {
		int version = Mono2_Version ();

		if (version < 14) {
			return;
		}

		string name = Mono2_Name ();
		// A null name counts as a mismatch, so the null check must come before Equals.
		if (name == null || !name.Equals("36dc690e2b8fd8bab08fef589e02d954")) {
			mono2Success = true;
			UMengConstant.UploadCrackChannel();
		}
	}
}
