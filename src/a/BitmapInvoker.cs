using System.Collections.Generic;
using BackupExtractor;

namespace a
{
	/// <summary>
	/// A source of data view models grouped by tag (the opened backup, a filtered view of it, or
	/// the empty source). Implemented by ActionSite and ConditionStack.
	/// </summary>
	public interface BitmapInvoker
	{
		/// <summary>
		/// Raised when the items of the source have changed.
		/// </summary>
		event BuilderInfo AllocatePage;

		/// <summary>
		/// True when the source is an encrypted backup.
		/// </summary>
		bool ChangeCommand { get; }

		string UnregisterWindow { get; }

		IEnumerable<ipbe.presenter.DataViewModel> AddAspect(ipbe.presenter.DVMTagAttribute tag);

		IEnumerable<ipbe.presenter.DataViewModel> AddAspect(ipbe.presenter.DVMTagAttribute tag, ToolbarScope scope);

		int QuoteMenuItem(ipbe.presenter.DVMTagAttribute tag);

		bool EditTreeNode(ipbe.presenter.DVMTagAttribute tag);

		IEnumerable<ipbe.presenter.DVMTagAttribute> BatchBuildBuilder();

		void ShowDevice();
	}
}
