/*
 * Four-member enum numbered 0 to 3 consecutively, so parentLock is its default value.
 */
namespace Namespace
{
    public enum PluginList
    {
        parentLock = 0,
        outputList = 1,
        windowLength = 2,
        colorAvailable = 3
    }
}
