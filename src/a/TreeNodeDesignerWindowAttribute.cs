namespace a
{
    internal sealed class TreeNodeDesignerWindowAttribute
    {
    }
}
