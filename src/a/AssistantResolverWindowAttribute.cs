namespace a
{
    internal sealed class AssistantResolverWindowAttribute
    {
        internal static bool ChangeCommand(ContextTable table, out DialogStack dialog, out int? countdown, out System.Collections.Generic.Dictionary<string, string> fields) => table(out dialog, out countdown, out fields);
    }
}
