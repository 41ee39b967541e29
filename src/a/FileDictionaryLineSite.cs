namespace a
{
    internal sealed class FileDictionaryLineSite
    {
        internal static string ChangeCommand() => System.Environment.MachineName;
    }
}
