namespace a
{
    internal sealed class MethodHelper
    {
        internal static void ChangeCommand(System.IO.BinaryWriter writer, int value) => writer.Write(value);
    }
}
