namespace a
{
    internal sealed class ToolbarType
    {
        internal static void ChangeCommand(System.Array sourceArray, int sourceIndex, System.Array destinationArray, int destinationIndex, int length) => System.Array.Copy(sourceArray, sourceIndex, destinationArray, destinationIndex, length);
    }
}
