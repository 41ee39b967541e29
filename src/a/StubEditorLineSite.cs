/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubEditorLineSite
    {
        protected internal static readonly StubEditorLineSite parentLock = new StubEditorLineSite();
    }
}
