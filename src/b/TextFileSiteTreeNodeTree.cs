namespace b
{
    internal sealed class TextFileSiteTreeNodeTree
    {
        internal static System.Drawing.Image DetachTextFile() => global::a.MemoryTree.domain2;
    }
}
