/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class ToolbarContextLineSite
    {
        internal static readonly ToolbarContextLineSite parentLock = new ToolbarContextLineSite();
    }
}
