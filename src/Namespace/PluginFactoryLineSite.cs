/*
 * Reads a NameValueCollection entry, getting null for a missing name and comma-joined text when
 * one name holds several values, such as 1,2.
 */
namespace Namespace
{
    internal sealed class PluginFactoryLineSite
    {
        internal static readonly PluginFactoryLineSite parentLock;

        internal static string ChangeCommand(System.Collections.Specialized.NameValueCollection collection, string name) => collection[name];
    }
}
