/*
 * Invokes an Action with one argument; a null action throws NullReferenceException.
 */
namespace Namespace
{
    internal sealed class PluginEditor
    {
        internal static readonly PluginEditor parentLock;

        internal static void ChangeCommand<T>(System.Action<T> action, T value) => action.Invoke(value);
    }
}
