/*
 * Adds an image to an ImageList's image collection; the class also holds a static self-typed field
 * that stays unassigned.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace ipbe.data
{
	internal sealed class ActionLoader
	{
		protected internal static readonly ActionLoader parentLock;

		internal static void ChangeCommand(System.Windows.Forms.ImageList.ImageCollection images, System.Drawing.Image image) => images.Add(image);
	}
}
