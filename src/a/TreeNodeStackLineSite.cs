namespace a
{
    internal sealed class TreeNodeStackLineSite
    {
    }
}
