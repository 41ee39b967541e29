/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileDesignerLineSite
    {
        protected internal static readonly TextFileDesignerLineSite parentLock = new TextFileDesignerLineSite();
    }
}
