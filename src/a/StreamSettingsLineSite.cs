/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StreamSettingsLineSite
    {
        internal static readonly StreamSettingsLineSite parentLock = new StreamSettingsLineSite();
    }
}
