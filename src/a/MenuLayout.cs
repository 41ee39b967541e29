namespace a
{
    internal sealed class MenuLayout
    {
    }
}
