/*
 * Declares an int enum starting at 1, so its four members run 1 through 4 and no member is 0, and
 * a sealed class with one self-typed static field.
 */
namespace ipbe.data
{
    internal enum ActivityDesigner : int
    {
        parentLock = 1,
        outputList,
        windowLength,
        colorAvailable,
    }

    internal sealed class ActivityTree
    {
        protected internal static readonly ActivityTree parentLock;
    }
}
