namespace a
{
    internal sealed class QueueContextLineSite
    {
        internal static void ChangeCommand(System.Array sourceArray, System.Array destinationArray, int length) => System.Array.Copy(sourceArray, destinationArray, length);
    }
}
