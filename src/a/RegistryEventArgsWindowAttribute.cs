namespace a
{
    internal sealed class RegistryEventArgsWindowAttribute
    {
        internal static string ChangeCommand(string stringToEscape) => System.Uri.EscapeDataString(stringToEscape);
    }
}
