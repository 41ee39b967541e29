namespace a
{
    internal sealed class ViewServiceLineSite
    {
    }
}
