namespace a
{
    internal sealed class ResourceDesigner
    {
    }
}
