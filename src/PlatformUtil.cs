/*
 * Gives the game static access to device, analytics and configuration functions by forwarding each
 * call to one lazily created platform implementation. Some wrappers add fallbacks for empty
 * results, and the Pay wrappers append the current pay way. Online switches and the demo date are
 * read through UMengConstant.GetConfigParams and interpreted here.
 */
using System;

/// <summary>
/// Platform Util.
/// </summary>
using UnityEngine;

/// <summary>
/// Platform bridge, used for platform util function
/// </summary>       
public class PlatformUtil
{
	private static PlatformInterface platformImp;
	
	/// <summary>
	/// Gets the instance.
	/// </summary>
	/// <value>
	/// The instance.
	/// </value>
	public static PlatformInterface Instance
	{
		get
		{
			// The implementation is always PlatformAndroid, created on first access and reused by
			// every wrapper below.
			if (platformImp == null)
			{
				platformImp = new PlatformAndroid();
			}
			return platformImp;
		}
	}
	
	public static string GetModel()
	{
		return Instance.GetModel();
	}
	
	public static string GetVersionName()
	{
		string versionName = Instance.GetVersionName();
		
		if (!string.IsNullOrEmpty(versionName))
		{
			return versionName;
		}
		// Null or empty version names fall back to this fixed default.
		return "1.0.00";
	}
	
	public static string GetIMSI()
	{
		return Instance.GetIMSI();
	}
	
	public static string GetPhoneNumber()
	{
		string number = Instance.GetPhoneNumber();
		if (!string.IsNullOrEmpty(number))
		{
			return number;
		}
		else
		{
			return "unknown";
		}
	}
	
	public static void CopyText(string text)
	{
		Instance.CopyText(text);
	}
	
	public static void Comment()
	{
		Instance.Comment();
	}
	
	public static void CallPhone(string number)
	{
		Instance.CallPhone(number);
	}
	
	public static bool NeedShowMoreGames()
	{
		return Instance.NeedShowMoreGames();
	}
	
	public static void ShowMoreGames()
	{
		Instance.ShowMoreGames();
	}
	
    public static bool ExitExtra()
    {
        return Instance.Exit();
    }
	
	public static void OnEvent(string eventId, string label)
	{
		Instance.OnEvent(eventId, label);
	}
	
	public static void ShowFeedBack()
	{
		Instance.ShowFeedBack();
	}

	public static void StartLevel(string level)
	{
		Instance.StartLevel(level);
	}

	public static void FailLevel(string level)
	{
		Instance.FailLevel(level);
	}

	public static void FinishLevel(string level)
	{
		Instance.FinishLevel(level);
	}
	
	// 统计充值
	public static void Pay(double money, double coin)
	{
		// Both Pay overloads add Payment.CurrentPayWay, which may query the platform for the pay
		// way on first use.
		Instance.Pay(money, coin, Payment.CurrentPayWay);
	}

	// 统计购买(快捷支付)
	public static void Pay(double money, string item, int number, double price)
	{
		Instance.Pay(money, item, number, price, Payment.CurrentPayWay);
	}
	
	// 统计购买(游戏中购买)
	public static void Buy(string item, int number, double price)
	{
		Instance.Buy(item, number, price);
	}

	// 统计道具消耗
	public static void Use(string item, int number, double price)
	{
		Instance.Use(item, number, price);
	}

	// 统计奖励
	// trigger:统计如何获得该类型，1 为系统奖励，2 为玩家赚取
	public static void Bonus(string item, int num, double price, int trigger)
	{
		Instance.Bonus(item, num, price, trigger);
	}
	
	public static void Resume() {
		Instance.Resume();
	}
	
	public static void Pause() {
		Instance.Pause();
	}

    public static void FlushData()
    {
        Instance.FlushData();
    }
	
	public static string GetConfigParams(string key, bool appendChannel)
	{
		return Instance.GetConfigParams(key, appendChannel);
	}
	
	public static string GetChannelId() {
		return Instance.GetChannelId();
	}
	
	public static string GetMainChannelId() {
		return Instance.GetMainChannelId();
	}
	
	public static int GetPayWay() {
		return Instance.GetPayWay();
	}

	public static string GetDefaultHeroName()
    {
		string model = GetModel();
		if (!string.IsNullOrEmpty(model))
		{
			// Models longer than 8 characters are cut to 6 characters plus "..", so a 10-character
			// name becomes 8 characters, while names of 7 or 8 characters stay whole.
			if (model.Length > 8)
			{
				return model.Substring(0, 6) + "..";
			}
			else
			{
				return model;
			}
		}
		else
		{
			return "Hero";
		}
    }
	
	public static string GetPhoneModel() {
		string model = GetModel();
		if (!string.IsNullOrEmpty(model))
		{
			return model;
		} 
		else
		{
			return "unknown";
		}
	}
	
	public static bool NeedVerifyMono2() {
		// Both switches default to true, so a missing parameter keeps the feature on.
		string onlineSwitch = UMengConstant.GetConfigParams("switch_protect", false);
		return HandleOnlineSwitch(onlineSwitch, true);
	}
	
	public static bool NeedShowGiftStart() {
		string onlineSwitch = UMengConstant.GetConfigParams("switch_gift_start", false);
		return HandleOnlineSwitch(onlineSwitch, true);
	}
	
	private static bool HandleOnlineSwitch(string val, bool defaultVal) {
		if (!string.IsNullOrEmpty(val)) {
			// Spaces are removed and the case is lowered, so " On " and "O N" both become "on".
			val = val.Replace(" ", string.Empty);
			val = val.ToLower();
			if (val.Equals("on")) {
				return true;
			} 
			else if (val.Equals("off")) {
				return false;
			} 
			else {
				// Any other non-empty text returns the opposite of the default, so "yes" turns a
				// default-true switch off.
				return !defaultVal;
			}
		} 
		else {
			return defaultVal;
		}
	}
	
	public static DateTime? GetOnlineDemoTime() {
		// Expects year, month and day as integers separated by '_'; any parts after the third are
		// ignored.
		string onlineTime = UMengConstant.GetConfigParams("switch_demo", true);
		if (!string.IsNullOrEmpty(onlineTime)) {
			string[] timeParams = onlineTime.Split('_');
			int year = 0;
			int month = 0;
			int day = 0;
			try
			{
				year = int.Parse(timeParams[0]);
				month = int.Parse(timeParams[1]);
				day = int.Parse(timeParams[2]);
			}
			catch (Exception)
			{
				// A missing part or non-numeric text, which throws during indexing or parsing,
				// makes the result null.
				return null;
			}
			return new DateTime(year, month, day);
		}
		else {
			return null;
		}
	}
	
	public static bool IsUCChannel() {
		string mainChannelId = GetMainChannelId();
		// Only ids starting with "MM_" are compared, by exact, case-sensitive match against
		// PlatformConstant.UCChannelArray.
		if (mainChannelId.StartsWith("MM_")) {
			// 判断是否为UC
			foreach (string ucChannelId in PlatformConstant.UCChannelArray) {
				if (mainChannelId.Equals(ucChannelId)) {
					return true;
				}
			}
		}
		return false;
	}
}
