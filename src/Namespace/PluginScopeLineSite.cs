/*
 * Indexes into a List; an index below 0 or at or above Count throws ArgumentOutOfRangeException.
 */
namespace Namespace
{
    internal sealed class PluginScopeLineSite
    {
        internal static readonly PluginScopeLineSite parentLock;

        internal static T ChangeCommand<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }
}
