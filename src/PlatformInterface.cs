/// <summary>
/// What the game asks of the platform it runs on: device facts, analytics, online parameters and
/// carrier billing. PlatformUtil.Instance is the implementation in use.
/// </summary>
public interface PlatformInterface
{
    string GetModel();

    string GetVersionName();

    string GetIMSI();

    string GetPhoneNumber();

    void CopyText(string text);

    void Comment();

    void CallPhone(string number);

    bool NeedShowMoreGames();

    void ShowMoreGames();

    /// <summary>
    /// True when the platform handled the exit itself; false lets the game ask the player.
    /// </summary>
    bool Exit();

    void OnEvent(string eventId, string label);

    void ShowFeedBack();

    void StartLevel(string level);

    void FailLevel(string level);

    void FinishLevel(string level);

    /// <summary>
    /// Analytics of a charge: money paid and coins it is worth, by pay way.
    /// </summary>
    void Pay(double money, double coin, int source);

    /// <summary>
    /// Analytics of a quick purchase with money.
    /// </summary>
    void Pay(double money, string item, int number, double price, int source);

    void Buy(string item, int number, double price);

    void Use(string item, int number, double price);

    void Bonus(string item, int num, double price, int trigger);

    void Resume();

    void Pause();

    void FlushData();

    string GetConfigParams(string key, bool appendChannel);

    string GetChannelId();

    string GetMainChannelId();

    /// <summary>
    /// A Payment.PayWayEnum value.
    /// </summary>
    int GetPayWay();

    void PayFree();

    void PayMM(string productID);

    void PayCU(string number);

    void PayQIHOO(string number);

    void PayCT(string paycode);

    void PayCM(bool isRepeated, string billingIndex);

    void PayAppStore(string productId);
}
