/*
 * Returns the width and height an ImageList uses for its images.
 */
namespace ipbe.data
{
	internal sealed class Aspect
	{
        protected internal static readonly Aspect parentLock;

		internal static System.Drawing.Size ChangeCommand(System.Windows.Forms.ImageList imageList) => imageList.ImageSize;
    }
}
