namespace a
{
    internal sealed class MenuServiceWindowAttribute
    {
    }
}
