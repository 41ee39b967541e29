/*
 * Three members, atime, mtime and ctime; atime is the default zero value.
 */
namespace Ionic
{
    internal enum WhichTime
    {
        atime,
        mtime,
        ctime,
    }

}
