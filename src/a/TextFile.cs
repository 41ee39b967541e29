/*
 * Keeps a shared self-instance and appends an item to the end of a generic List.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class TextFile
    {
        protected internal static readonly TextFile parentLock = new TextFile();

        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
}
