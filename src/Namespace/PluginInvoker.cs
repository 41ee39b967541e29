/*
 * Returns the byte array from the static mobiletimer_jpg member of a.MemoryTree.
 */
namespace Namespace
{
    internal sealed class PluginInvoker
    {
        internal static readonly PluginInvoker parentLock;

        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobiletimer_jpg;
    }
}
