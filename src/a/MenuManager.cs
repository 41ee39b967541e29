namespace a
{
    internal sealed class MenuManager
    {
    }
}
