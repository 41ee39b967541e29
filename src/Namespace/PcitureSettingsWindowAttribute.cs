namespace Namespace
{
    internal sealed class PcitureSettingsWindowAttribute
    {
        internal static readonly PcitureSettingsWindowAttribute parentLock;
    }
}
