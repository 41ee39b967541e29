namespace a
{
    internal sealed class ViewCollection
    {
    }
}
