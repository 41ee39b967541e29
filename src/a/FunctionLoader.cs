namespace a
{
    internal sealed class FunctionLoader
    {
        internal static void ChangeCommand(System.IO.Stream stream, byte value) => stream.WriteByte(value);
    }
}
