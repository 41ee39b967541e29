namespace a
{
    internal sealed class MenuResolver
    {
    }
}
