namespace iPhoneManager
{
    internal sealed class NetworkHelper
    {
    }
}
