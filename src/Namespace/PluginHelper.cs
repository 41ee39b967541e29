/*
 * Releases a Monitor lock; throws SynchronizationLockException unless the calling thread holds the
 * lock on that object.
 */
namespace Namespace
{
    internal sealed class PluginHelper
    {
        internal static readonly PluginHelper parentLock;

        internal static void ChangeCommand(object value) => System.Threading.Monitor.Exit(value);
    }
}
