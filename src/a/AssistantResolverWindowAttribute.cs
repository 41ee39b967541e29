namespace a
{
    internal sealed class AssistantResolverWindowAttribute
    {
        internal static bool ChangeCommand(ContextTable table, out DialogStack nvm, out int? countdown, out System.Collections.Generic.Dictionary<string, string> configdata) => table(out nvm, out countdown, out configdata);
    }
}
