namespace a
{
    internal sealed class ToolboxSerializer
    {
        internal static void ChangeCommand(string message) => System.Diagnostics.Trace.WriteLine(message);
    }
}
