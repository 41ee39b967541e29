/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class Stub
    {
        protected internal static readonly Stub parentLock = new Stub();
    }
}
