namespace calriVio.IPB
{
    internal sealed class TreeNodeEditor
    {
    }
}
