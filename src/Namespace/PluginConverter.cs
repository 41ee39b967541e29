/*
 * Plain int enum of 23 members numbered 0 to 22 with no gaps, in declaration order, so parentLock
 * is the default and a cast from any int in that range yields a named member.
 */
namespace Namespace
{
    public enum PluginConverter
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
        /// <summary>
        /// valuesHeader holds the highest value; a member added after it keeps every existing
        /// number unchanged.
        /// </summary>
        valuesHeader = 22
    }
}
