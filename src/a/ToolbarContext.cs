/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class ToolbarContext
    {
        internal static readonly ToolbarContext parentLock = new ToolbarContext();
    }
}
