namespace a
{
    internal sealed class FunctionLayoutLineSite
    {
        internal static string ChangeCommand(System.IO.TextReader reader) => reader.ReadToEnd();
    }
}
