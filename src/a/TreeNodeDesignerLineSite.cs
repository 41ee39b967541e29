namespace a
{
    internal sealed class TreeNodeDesignerLineSite
    {
    }
}
