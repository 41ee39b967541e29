/*
 * Declares a public enum with two members, numbered zero and one.
 */
namespace a
{
    public enum TextFileFactory
    {
        parentLock = 0,
        outputList = 1
    }
}
