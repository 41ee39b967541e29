/*
 * Keeps a shared self-instance and returns the predefined color Color.White.
 */
namespace a
{
    internal sealed class ToolbarConverter
    {
        internal static readonly ToolbarConverter parentLock = new ToolbarConverter();

        internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.White;
    }
}
