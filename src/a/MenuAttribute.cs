namespace a
{
    internal sealed class MenuAttribute
    {
    }
}
