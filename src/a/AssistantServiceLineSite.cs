namespace a
{
    internal sealed class AssistantServiceLineSite
    {
        internal static void ChangeCommand(string message) => System.Diagnostics.Trace.WriteLine(message);
    }
}
