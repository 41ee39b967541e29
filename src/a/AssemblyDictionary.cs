namespace a
{
    internal sealed class AssemblyDictionary
    {
        internal static long ChangeCommand(System.IO.Stream stream) => stream.Length;
    }
}
