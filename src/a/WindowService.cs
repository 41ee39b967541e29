namespace a
{
    internal sealed class WindowService
    {
        internal static void ChangeCommand(FileEditor file, bool value) => file.mergeDomains = value;
    }
}
