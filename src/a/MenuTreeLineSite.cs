namespace a
{
    internal sealed class MenuTreeLineSite
    {
    }
}
