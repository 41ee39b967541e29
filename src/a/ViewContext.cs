namespace a
{
    internal sealed class ViewContext
    {
    }
}
