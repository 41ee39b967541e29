/*
 * Keeps a shared self-instance and copies a List into a new array; an empty list gives an empty
 * array.
 */
namespace a
{
    internal sealed class TextFileListWindowAttribute
    {
        protected internal static readonly TextFileListWindowAttribute parentLock = new TextFileListWindowAttribute();

        internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
