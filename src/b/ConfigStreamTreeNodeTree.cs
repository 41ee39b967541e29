namespace b
{
    internal sealed class ConfigStreamTreeNodeTree
    {
        internal static int DetachTextFile(System.Array array, int dimension) => array.GetLength(dimension);
    }
}
