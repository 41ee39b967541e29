namespace a
{
    internal sealed class MenuStreamWindowAttribute
    {
    }
}
