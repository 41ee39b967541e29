/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubEditorWindowAttribute
    {
        internal static readonly StubEditorWindowAttribute parentLock = new StubEditorWindowAttribute();
    }
}
