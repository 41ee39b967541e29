namespace a
{
    internal sealed class MenuServiceLineSite
    {
    }
}
