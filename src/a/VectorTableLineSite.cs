namespace a
{
    internal sealed class VectorTableLineSite
    {
        internal static string ChangeCommand(System.IO.TextReader reader) => reader.ReadLine();
    }
}
