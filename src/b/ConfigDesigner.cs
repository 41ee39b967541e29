namespace b
{
    internal sealed class ConfigDesigner
    {
        internal static long DetachTextFile(System.IO.Stream stream) => stream.Length;
    }
}
