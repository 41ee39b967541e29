namespace Namespace
{
    internal sealed class ProcessSettingsLineSite
    {
        internal static readonly ProcessSettingsLineSite parentLock;
    }
}
