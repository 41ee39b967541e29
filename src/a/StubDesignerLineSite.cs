/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubDesignerLineSite
    {
        protected internal static readonly StubDesignerLineSite parentLock = new StubDesignerLineSite();
    }
}
