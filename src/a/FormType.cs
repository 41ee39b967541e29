using System.Drawing;

namespace a
{
	/// <summary>
	/// The About view: shows the program's icon, title, details and two links.
	/// </summary>
	public interface FormType
	{
		void ChangeCommand(Icon icon, string title, string details, string infoLinkUrl, string websiteLinkUrl);
	}
}
