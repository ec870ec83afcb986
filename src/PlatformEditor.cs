/*
 * Runs the platform interface inside the Unity editor with no device. Most methods only write
 * their arguments to the console through Debug.Log. Getters return fixed values: null, empty
 * strings, false, 0 or "editor". CopyText puts the text on the system clipboard through Unity's
 * TextEditor.
 */
using UnityEngine;

public class PlatformEditor : AbstractPlatformPay, PlatformInterface {

    /// <summary>
    /// GetModel and GetVersionName return null, but GetIMSI and GetPhoneNumber return empty
    /// strings. Shared callers have to cope with both.
    /// </summary>
    public string GetModel () {
        return null;
    }

    public string GetVersionName () {
        return null;
    }

    public string GetIMSI () {
        return string.Empty;
    }

    public string GetPhoneNumber () {
        return string.Empty;
    }

    public void CopyText(string text) {
        // OnFocus must run before Copy, because Copy writes only the selected text to the
        // clipboard.
        TextEditor te = new TextEditor();
        te.content = new GUIContent(text);
        te.OnFocus();
        te.Copy();
    }

    public void Comment () {
        Debug.Log("Comment");
    }

    public void CallPhone (string number) {
        Debug.Log("CallPhone : " + number);
    }

    /// <summary>
    /// Returning false here gives the same answer the Android side gives when it has no more-games
    /// page.
    /// </summary>
    public bool NeedShowMoreGames () {
        Debug.Log("NeedShowMoreGames");
        return false;
    }

    public void ShowMoreGames () {
        Debug.Log("ShowMoreGames");
    }

    /// <summary>
    /// Returning false means exiting is never confirmed in the editor.
    /// </summary>
    public bool Exit () {
        Debug.Log("Exit");
        return false;
    }
    
    public void OnEvent (string eventId, string label) {
        Debug.Log("onEvent - eventId : " + eventId + "; label : " + label);
    }

    public void ShowFeedBack () {
        Debug.Log("FeedBack");
    }

    public void StartLevel(string level) {
        Debug.Log("StartLevel - level : " + level);
    }

    public void FailLevel(string level) {
        Debug.Log("FailLevel - level : " + level);
    }

    public void FinishLevel(string level) {
        Debug.Log("FinishLevel - level : " + level);
    }

    public void Pay(double money, double coin, int source) {
        Debug.Log("Pay - money : " + money
                  + "; coin : " + coin + "; source : " + source);
    }

    public void Pay(double money, string item, int number, double price, int source) {
        Debug.Log("Pay - money : " + money + "; item : " + item + "; number : "
                  + number + "; price : " + price + "; source : " + source);
    }

    public void Buy(string item, int number, double price) {
    Debug.Log("Buy - item : " + item + "; number : " + number + "; price : " + price);
    }

    public void Use(string item, int number, double price) {
    Debug.Log("Use - item : " + item + "; number : " + number + "; price : " + price);
    }

    public void Bonus (string item, int num, double price, int trigger) {
    Debug.Log("Bonus - item : " + item + "; num : " + num + "; price : " + price + "; trigger : " + trigger);
    }

    public void Resume() {
    Debug.Log("Resume");
    }

    public void Pause() {
    Debug.Log("Pause");
    }

    public void FlushData() {
    Debug.Log("FlushData");
    }

    /// <summary>
    /// Returns null for every key, whatever the value of appendChannel.
    /// </summary>
    public string GetConfigParams(string key, bool appendChannel) {
        return null;
    }

    /// <summary>
    /// A constant channel so that code keyed on the channel still gets a value. GetMainChannelId
    /// delegates here, so both return "editor".
    /// </summary>
    public string GetChannelId() {
        return "editor";
    }

    public string GetMainChannelId() {
        return GetChannelId();
    }

    /// <summary>
    /// Always returns 0 in the editor.
    /// </summary>
    public int GetPayWay() {
        return 0;
    }
}
