namespace b
{
    internal sealed class ConfigStreamTreeNodeTree
    {
    }
}
