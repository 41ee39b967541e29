/*
 * Reports whether a process has exited; throws InvalidOperationException when no process is
 * associated with the object.
 */
namespace Namespace
{
    internal sealed class ProcessStreamLineSite
    {
        internal static readonly ProcessStreamLineSite parentLock;

        internal static bool ChangeCommand(System.Diagnostics.Process process) => process.HasExited;
    }
}
