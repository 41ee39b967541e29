namespace a
{
    internal sealed class NetworkTreeWindowAttribute
    {
    }
}
