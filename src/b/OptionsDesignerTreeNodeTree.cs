namespace b
{
    internal sealed class OptionsDesignerTreeNodeTree
    {
        internal static int DetachTextFile(System.Array array, int dimension) => array.GetLowerBound(dimension);
    }
}
