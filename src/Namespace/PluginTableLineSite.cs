/*
 * Creates an empty string-to-string Dictionary with the default comparer, so key lookups are
 * ordinal and case-sensitive.
 */
namespace Namespace
{
    internal sealed class PluginTableLineSite
    {
        internal static readonly PluginTableLineSite parentLock;

        internal static System.Collections.Generic.Dictionary<string, string> ChangeCommand() => new System.Collections.Generic.Dictionary<string, string>();
    }
}
