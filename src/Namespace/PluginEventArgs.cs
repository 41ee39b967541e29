/*
 * Unwraps a nullable struct read by ref; if it has no value, InvalidOperationException is thrown.
 */
namespace Namespace
{
    internal sealed class PluginEventArgs
    {
        internal static readonly PluginEventArgs parentLock;

        internal static T ChangeCommand<T>(ref T? nullable) where T : struct => nullable.Value;
    }
}
