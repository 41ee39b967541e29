/*
 * Declares a public enum of twenty-four members numbered consecutively from 0 to 23. Its first
 * eleven names match those of the bit-flag enum StreamSerializer, but the numbers differ:
 * windowLength is 2 here and 4 there, so values cannot be cast between the two enums by name.
 */
namespace a
{
    public enum TextFileService
    {
        parentLock = 0,
        outputList = 1,
        windowLength = 2,
        colorAvailable = 3,
        keywordsDisposed = 4,
        optionsID = 5,
        activeWindow = 6,
        fontPosition = 7,
        fontLength = 8,
        previousManager = 9,
        handlerHandle = 10,
        cancelMap = 11,
        previousCategory = 12,
        propStoreLength = 13,
        lastNode = 14,
        messageEnabled = 15,
        parentFont = 16,
        previousTimer = 17,
        lastHandler = 18,
        idHandle = 19,
        dataAvailable = 20,
        sessionCache = 21,
        valuesHeader = 22,
        rootFilter = 23
    }
}
