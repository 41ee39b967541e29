namespace a
{
    internal sealed class NetworkDesigner
    {
    }
}
