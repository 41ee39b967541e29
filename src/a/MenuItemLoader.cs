namespace a
{
	/// <summary>
	/// The registration the licence server hands back for a licence key and e-mail address; it is
	/// stored on disk and read back on the next start.
	/// </summary>
	public sealed class MenuItemLoader
	{
		/// <summary>
		/// The licence key.
		/// </summary>
		public string parentLock;

		public string outputList;

		public string windowLength;
	}
}
