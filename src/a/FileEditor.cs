namespace a
{
	/// <summary>
	/// An export plugin (TreeNodeSet and its subclasses): where and how it writes, and the counts
	/// of its last run.
	/// </summary>
	public interface FileEditor : NetworkTree
	{
		/// <summary>
		/// Reports the progress of a run, from 0 to 1.
		/// </summary>
		event System.Action<float> SearchDockingPane;

		int QuoteMenuItem { get; }

		string UnregisterWindow { get; }

		string ShowDevice { get; }

		string extractDirectory { get; set; }

		bool flattenDirectories { get; set; }

		bool mergeDomains { get; set; }

		int ChangeOutline { get; }

		int Enable { get; }

		int TestDatabase { get; }

		bool CloseLine { get; set; }
	}
}
