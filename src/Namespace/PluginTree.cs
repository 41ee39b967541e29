/*
 * sbyte-backed enum: values 1 to 18 run consecutively from parentLock to previousTimer, then
 * lastHandler is -1 and idHandle is 127, the largest value an sbyte can hold. No member is 0, so
 * default(PluginTree) matches no name.
 */
namespace Namespace
{
    internal enum PluginTree : sbyte
    {
        parentLock = 1,
        outputList = 2,
        windowLength = 3,
        colorAvailable = 4,
        keywordsDisposed = 5,
        optionsID = 6,
        activeWindow = 7,
        fontPosition = 8,
        fontLength = 9,
        previousManager = 10,
        handlerHandle = 11,
        cancelMap = 12,
        previousCategory = 13,
        propStoreLength = 14,
        lastNode = 15,
        messageEnabled = 16,
        parentFont = 17,
        previousTimer = 18,
        lastHandler = -1,
        idHandle = 127
    }
}
