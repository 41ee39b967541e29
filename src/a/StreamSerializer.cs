/*
 * Declares flags that each occupy a single distinct bit, so members combine bitwise: parentLock |
 * windowLength is 1 | 4 = 5, and both bits stay testable with a mask.
 */
namespace a
{
    internal enum StreamSerializer
    {
        parentLock = 1,
        outputList = 2,
        windowLength = 4,
        colorAvailable = 0x10,
        keywordsDisposed = 0x20,
        optionsID = 0x40,
        activeWindow = 0x80,
        fontPosition = 0x100,
        fontLength = 0x200,
        previousManager = 1024,
        handlerHandle = 0x800
    }
}
