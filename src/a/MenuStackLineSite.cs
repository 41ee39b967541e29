namespace a
{
    internal sealed class MenuStackLineSite
    {
    }
}
