namespace iPhoneManager
{
    internal sealed class ReferenceService
    {
    }
}
