/*
 * ushort-backed enum with values 1 to 4; zero, its default value, has no name.
 */
namespace Namespace
{
    public enum PcitureAttribute : ushort
    {
        parentLock = 1,
        outputList = 2,
        windowLength = 3,
        colorAvailable = 4
    }
}
