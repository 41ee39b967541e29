/*
 * Keeps a shared self-instance and sets a ListView's UseCompatibleStateImageBehavior flag, which
 * controls how state images are drawn.
 */
namespace a
{
    internal sealed class TextFileOptions
    {
        protected internal static readonly TextFileOptions parentLock = new TextFileOptions();

        internal static void ChangeCommand(System.Windows.Forms.ListView listView, bool value) => listView.UseCompatibleStateImageBehavior = value;
    }
}
