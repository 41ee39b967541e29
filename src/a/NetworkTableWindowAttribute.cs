namespace a
{
    internal sealed class NetworkTableWindowAttribute
    {
    }
}
