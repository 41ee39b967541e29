namespace a
{
    internal sealed class ProjectInvoker
    {
        internal static string ChangeCommand(string value) => value.ToLower();
    }
}
