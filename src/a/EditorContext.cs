/*
 * Passes a ConfigSite built from caption and text to BitmapTable.AddAspect, returns its kj string,
 * and maps its flags to an XmlFileEventArgs value.
 */
using System.Windows.Forms;

namespace a
{
	public sealed class EditorContext : FunctionLayout
	{
		public EditorContext()
		{
		}

		public XmlFileEventArgs ChangeCommand(string caption, string text, out string value)
		{
			ConfigSite configSite = new ConfigSite(caption, text);
			DialogResult dialogResult = BitmapTable.AddAspect(configSite);
			value = configSite.kj;
			// km is checked before kl, so parentLock wins when both are set; outputList comes back
			// only when neither is.
			if (configSite.km)
			{
				return XmlFileEventArgs.parentLock;
			}
			if (configSite.kl)
			{
				return XmlFileEventArgs.windowLength;
			}
			return XmlFileEventArgs.outputList;
		}
	}
}
