namespace a
{
    internal sealed class RegistryQueueWindowAttribute
    {
        internal static bool ChangeCommand(global::a.DirectoryEventArgs handler, string email) => handler(email);
    }
}
