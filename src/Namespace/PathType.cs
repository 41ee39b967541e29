/*
 * Two-member enum numbered 0 and 1, so default(PathType) is parentLock.
 */
namespace Namespace
{
    public enum PathType
    {
        parentLock = 0,
        outputList = 1
    }
}
