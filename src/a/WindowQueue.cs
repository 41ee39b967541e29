namespace a
{
    internal sealed class WindowQueue
    {
        internal static string ChangeCommand() => System.Environment.NewLine;
    }
}
