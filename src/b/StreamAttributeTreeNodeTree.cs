namespace b
{
    internal sealed class StreamAttributeTreeNodeTree
    {
        internal static System.Drawing.Color DetachTextFile() => System.Drawing.Color.White;
    }
}
