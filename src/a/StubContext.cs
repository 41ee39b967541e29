/*
 * Declares a static class that holds one shared sixteen-element int array, whose elements start at
 * zero.
 */
namespace a
{
    internal static class StubContext
    {
        internal static readonly int[] parentLock = new int[16];
    }
}
