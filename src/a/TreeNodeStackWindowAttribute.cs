namespace a
{
    internal sealed class TreeNodeStackWindowAttribute
    {
    }
}
