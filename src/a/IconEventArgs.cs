using System;
using ipbe.presenter.SQL;

namespace a
{
	/// <summary>
	/// Raw voicemail row. Every column is nullable, as read from the source.
	/// </summary>
	sealed class IconEventArgs
	{
		public Int64? parentLock;
		public Int64? outputList;
		public Int64? windowLength;
		public String aoc;
		public String aod;
		public String aoe;
		public Int64? colorAvailable;
		public Int64? keywordsDisposed;
		public Int64? optionsID;
		public Int64? activeWindow;
	}
}
