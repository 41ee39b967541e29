namespace a
{
    internal sealed class ViewSet
    {
    }
}
