namespace a
{
    internal sealed class WindowAttributeLineSite
    {
    }
}
