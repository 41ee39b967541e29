namespace b
{
    internal sealed class OptionsDesignerTreeNodeTree
    {
    }
}
