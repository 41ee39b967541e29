/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class Toolbar
    {
        protected internal static readonly Toolbar parentLock = new Toolbar();
    }
}
