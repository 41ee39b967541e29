/*
 * Declares a public enum of four members numbered 0 through 3.
 */
namespace a
{
    public enum SymbolManager
    {
        parentLock = 0,
        outputList = 1,
        windowLength = 2,
        colorAvailable = 3
    }
}
