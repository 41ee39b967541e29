namespace a
{
    internal sealed class MenuStackWindowAttribute
    {
    }
}
