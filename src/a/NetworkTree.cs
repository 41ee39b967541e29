namespace a
{
	/// <summary>
	/// A view or plugin that is handed the current data source and says which tags it handles.
	/// </summary>
	public interface NetworkTree
	{
		string name { get; }

		void ChangeCommand(BitmapInvoker source);

		bool AddAspect(ipbe.presenter.DVMTagAttribute tag);
	}
}
