namespace b
{
    internal sealed class MenuFactory
    {
    }
}
