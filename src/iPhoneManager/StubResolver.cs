namespace iPhoneManager
{
    internal sealed class StubResolver
    {
    }
}
