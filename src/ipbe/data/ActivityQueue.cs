/*
 * Sets the error flag of a BackupItemVM to the given bool; two self-typed static fields sit beside
 * it.
 */
namespace ipbe.data
{
    internal sealed class ActivityQueue
    {
        protected internal static readonly ActivityQueue parentLock;
        internal static readonly ActivityQueue outputList;

        internal static void ChangeCommand(ipbe.presenter.BackupItemVM item, bool value) => item.error = value;
    }
}
