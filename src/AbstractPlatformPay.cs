public abstract class AbstractPlatformPay
{
}
