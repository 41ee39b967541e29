/*
 * Assigns the given a.DomainCollection to the Options property of an a.VectorManager.
 */
namespace Namespace
{
    internal sealed class PluginConverterLineSite
    {
        internal static readonly PluginConverterLineSite parentLock;

        internal static void ChangeCommand(a.VectorManager manager, a.DomainCollection value) => manager.Options = value;
    }
}
