using System;
using System.Windows.Forms;

namespace ipbe.presenter.SQL
{
	/// <summary>
	/// Declares the voicemail's singular and plural display names for the tag.
	/// </summary>
	[DVMTag( "Voicemail", "Voicemails", "Voicemail" )]
	public class VoicemailVM : SoundVM
	{
		public Int64 id;
		public DateTime? date;
		public String sender;
		public String callback;
		public Int64 duration;
		public DateTime? expiresOn;
		public DateTime? trashedOn;
		public Int64 flags;

		public VoicemailVM( a.MenuItemAttribute source, object keybag )
			: base( source, keybag )
		{
		}
	}
}
