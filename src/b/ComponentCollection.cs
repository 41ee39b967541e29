namespace b
{
    internal sealed class ComponentCollection
    {
    }
}
