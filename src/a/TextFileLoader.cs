/*
 * Keeps a shared self-instance and invokes an Action with one argument, throwing when the action
 * is null.
 */
namespace a
{
    internal sealed class TextFileLoader
    {
        protected internal static readonly TextFileLoader parentLock = new TextFileLoader();

        internal static void ChangeCommand<T>(System.Action<T> action, T arg) => action(arg);
    }
}
