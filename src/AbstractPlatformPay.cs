/// <summary>
/// Every pay entry point is a no-op by default, so a platform overrides only the carriers it
/// supports.
/// </summary>
public abstract class AbstractPlatformPay
{
	/// <summary>
	/// Carrier billing entry points. A platform without that carrier keeps these empty, so a call
	/// there starts no payment.
	/// </summary>
	public virtual void PayFree() {}

	public virtual void PayMM(string productID) {}

	public virtual void PayCU(string number) {}

	public virtual void PayQIHOO(string number) {}

	public virtual void PayCT(string paycode) {}

	/// <summary>
	/// isRepeated and billingIndex come as a pair from one row of PayPointInfo_CM.
	/// </summary>
	public virtual void PayCM(bool isRepeated, string billingIndex) {}

	public virtual void PayAppStore(string productId) {}
}
