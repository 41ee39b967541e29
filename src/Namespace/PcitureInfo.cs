/*
 * Enum in which colorAvailable is 0, making it the default value; the other members are 1 to 3.
 */
namespace Namespace
{
    public enum PcitureInfo
    {
        parentLock = 1,
        outputList = 2,
        windowLength = 3,
        colorAvailable = 0
    }
}
