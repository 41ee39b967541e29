namespace a
{
    internal sealed class ToolboxManager
    {
        internal static System.TimeSpan ChangeCommand(System.DateTime d1, System.DateTime d2) => d1 - d2;
    }
}
