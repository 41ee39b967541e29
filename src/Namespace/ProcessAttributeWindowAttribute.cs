/*
 * Returns the assembly name carried by a ResolveEventArgs, such as the arguments passed to an
 * AssemblyResolve handler.
 */
namespace Namespace
{
    internal sealed class ProcessAttributeWindowAttribute
    {
        internal static readonly ProcessAttributeWindowAttribute parentLock;

        internal static string ChangeCommand(System.ResolveEventArgs e) => e.Name;
    }
}
