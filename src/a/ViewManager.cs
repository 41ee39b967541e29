namespace a
{
    internal sealed class ViewManager
    {
    }
}
