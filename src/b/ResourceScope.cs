namespace b
{
    internal sealed class ResourceScope
    {
    }
}
