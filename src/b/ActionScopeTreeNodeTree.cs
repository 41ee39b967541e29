namespace b
{
    internal sealed class ActionScopeTreeNodeTree
    {
        internal static System.IO.StreamReader DetachTextFile(System.IO.Stream stream, System.Text.Encoding encoding) => new System.IO.StreamReader(stream, encoding);
    }
}
