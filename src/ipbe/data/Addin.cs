/*
 * Gets an IEnumerator<T> from any IEnumerable<T>; it implements IDisposable, so the caller
 * disposes it after use.
 */
namespace ipbe.data
{
    internal sealed class Addin
    {
        protected internal static readonly Addin parentLock;

        internal static System.Collections.Generic.IEnumerator<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> source) => source.GetEnumerator();
    }
}
