/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class ToolbarCollectionLineSite
    {
        protected internal static readonly ToolbarCollectionLineSite parentLock = new ToolbarCollectionLineSite();
    }
}
