namespace a
{
    internal sealed class MenuInfoLineSite
    {
    }
}
