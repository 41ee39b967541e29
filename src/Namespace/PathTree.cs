/*
 * Removes every image from an ImageList's collection, leaving it holding zero images.
 */
namespace Namespace
{
    internal sealed class PathTree
    {
        internal static readonly PathTree parentLock;

        internal static void ChangeCommand(System.Windows.Forms.ImageList.ImageCollection images) => images.Clear();
    }
}
