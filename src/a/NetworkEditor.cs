namespace a
{
    internal sealed class NetworkEditor
    {
    }
}
