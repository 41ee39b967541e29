/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileScopeLineSite
    {
        protected internal static readonly TextFileScopeLineSite parentLock = new TextFileScopeLineSite();
    }
}
