/*
 * Declares a sealed class whose only member is an unset self-typed static field.
 */
namespace Namespace
{
    internal sealed class PcitureSettingsLineSite
    {
        internal static readonly PcitureSettingsLineSite parentLock;
    }
}
