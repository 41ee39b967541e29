using System;
using System.Collections.Generic;
using ipbe.presenter.SQL;
using Namespace;

namespace a
{
	static class ClientStream
	{
		/// <summary>
		/// Builds a voicemail from a row. Missing id, duration and flags become -1, and missing
		/// dates go through WindowSet.ChangeCommand.
		/// </summary>
		public static VoicemailVM ChangeCommand( IconEventArgs row, MenuItemAttribute source, Object keybag )
		{
			VoicemailVM voicemail = PathInvoker.ChangeCommand( source, keybag );
			voicemail.id = row.parentLock.GetValueOrDefault( -1 );
			voicemail.date = WindowSet.ChangeCommand( row.windowLength );
			voicemail.sender = row.aod;
			voicemail.callback = row.aoe;
			voicemail.duration = row.colorAvailable.GetValueOrDefault( -1 );
			voicemail.expiresOn = WindowSet.ChangeCommand( row.keywordsDisposed );
			voicemail.trashedOn = WindowSet.ChangeCommand( row.optionsID );
			voicemail.flags = row.activeWindow.GetValueOrDefault( -1 );
			return voicemail;
		}
	}
}
