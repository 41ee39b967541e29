namespace a
{
    internal sealed class AssemblyHelper
    {
        internal static void ChangeCommand(byte[] array, int index, int length) => System.Array.Reverse(array, index, length);
    }
}
