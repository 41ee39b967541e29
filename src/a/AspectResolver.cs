namespace a
{
    internal sealed class AspectResolver
    {
        internal static void ChangeCommand(byte[] sourceArray, int sourceIndex, byte[] destinationArray, int destinationIndex, int length) => System.Array.Copy(sourceArray, sourceIndex, destinationArray, destinationIndex, length);
    }
}
