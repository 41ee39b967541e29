namespace b
{
    internal sealed class TextFileSiteTreeNodeTree
    {
    }
}
