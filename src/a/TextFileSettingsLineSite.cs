/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileSettingsLineSite
    {
        internal static readonly TextFileSettingsLineSite parentLock = new TextFileSettingsLineSite();
    }
}
