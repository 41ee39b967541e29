/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubSettingsLineSite
    {
        protected internal static readonly StubSettingsLineSite parentLock = new StubSettingsLineSite();
    }
}
