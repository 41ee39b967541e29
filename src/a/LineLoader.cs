namespace a
{
	/// <summary>
	/// This is the same holder pattern as in the other files. With no static constructor, the field
	/// stays null.
	/// </summary>
	internal sealed class Line
	{
		/// <summary>
		/// Protected internal gives no extra reach here, because the class is sealed.
		/// </summary>
		protected internal static readonly Line parentLock;

		internal static void ChangeCommand<T>(System.Action<T> action, T value) => action(value);
	}

	internal sealed class LineAttributeLineSite
	{
		protected internal static readonly LineAttributeLineSite parentLock;
	}

	internal sealed class LineAttributeWindowAttribute
	{
		internal static readonly LineAttributeWindowAttribute parentLock;
	}

	internal sealed class LineCollection
	{
		protected internal static readonly LineCollection parentLock;
	}

	internal sealed class LineCollectionLineSite
	{
		protected internal static readonly LineCollectionLineSite parentLock;
	}

	internal sealed class LineContextLineSite
	{
		protected internal static readonly LineContextLineSite parentLock;
	}

	internal sealed class LineConverter
	{
		protected internal static readonly LineConverter parentLock;
	}

	internal sealed class LineConverterLineSite
	{
		internal static readonly LineConverterLineSite parentLock;
	}

	internal sealed class LineDesignerLineSite
	{
		protected internal static readonly LineDesignerLineSite parentLock;
	}

	internal sealed class LineDesignerWindowAttribute
	{
		internal static readonly LineDesignerWindowAttribute parentLock;
	}

	internal sealed class LineDictionary
	{
		internal static readonly LineDictionary parentLock;

		internal static ipbe.presenter.SqliteDatabaseVM ChangeCommand(MenuItemAttribute file, object keyBag) => new ipbe.presenter.SqliteDatabaseVM(file, keyBag);

		internal static void DetachTextFile(System.ComponentModel.ISupportInitialize component) => component.EndInit();
	}

	internal sealed class LineDictionaryLineSite
	{
		protected internal static readonly LineDictionaryLineSite parentLock;
	}

	internal sealed class LineEditor
	{
		protected internal static readonly LineEditor parentLock;
	}

	internal sealed class LineEditorLineSite
	{
		internal static readonly LineEditorLineSite parentLock;
	}

	internal sealed class LineEventArgsLineSite
	{
		internal static readonly LineEventArgsLineSite parentLock;
	}

	internal sealed class LineFactory
	{
		internal static readonly LineFactory parentLock;

		internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.Firebrick;
	}

	internal sealed class LineFactoryLineSite
	{
		protected internal static readonly LineFactoryLineSite parentLock;
	}

	internal sealed class LineHelperLineSite
	{
		protected internal static readonly LineHelperLineSite parentLock;

		internal static void ChangeCommand(System.Runtime.Remoting.Channels.Ipc.IpcChannel channel, object data) => channel.StopListening(data);
	}

	internal sealed class LineInfo
	{
		protected internal static readonly LineInfo parentLock;

		internal static void ChangeCommand(System.Xml.XmlWriter writer) => writer.WriteStartDocument();
	}

	internal sealed class LineInfoLineSite
	{
		protected internal static readonly LineInfoLineSite parentLock;
	}

	internal sealed class LineInvoker
	{
		protected internal static readonly LineInvoker parentLock;
	}

	internal sealed class LineInvokerLineSite
	{
		internal static readonly LineInvokerLineSite parentLock;
	}

	internal sealed class LineLayout
	{
		internal static readonly LineLayout parentLock;

		internal static System.ArgumentException ChangeCommand(string message, string paramName) => new System.ArgumentException(message, paramName);
	}

	internal sealed class LineLayoutLineSite
	{
		internal static readonly LineLayoutLineSite parentLock;
	}

	internal sealed class LineLineSite
	{
		protected internal static readonly LineLineSite parentLock;
	}

	internal sealed class LineListLineSite
	{
		internal static readonly LineListLineSite parentLock;
	}

	internal sealed class LineListWindowAttribute
	{
		protected internal static readonly LineListWindowAttribute parentLock;
	}

	/// <summary>
	/// The holder shares its name with this file but, like the others, declares only an unassigned
	/// static field.
	/// </summary>
	internal sealed class LineLoader
	{
		internal static readonly LineLoader parentLock;

		internal static void ChangeCommand() => System.Windows.Forms.Application.EnableVisualStyles();
	}

	/// <summary>
	/// This holder declares two fields. Both are readonly with no initializer, so both are null.
	/// </summary>
	internal sealed class LineLoaderLineSite
	{
		internal static readonly LineLoaderLineSite parentLock;
		/// <summary>
		/// This field differs from the one above only in access level; it is never assigned either.
		/// </summary>
		protected internal static readonly LineLoaderLineSite outputList;
	}

	internal sealed class LineManager
	{
		internal static readonly LineManager parentLock;
	}

	internal sealed class LineManagerLineSite
	{
		protected internal static readonly LineManagerLineSite parentLock;
	}

	internal sealed class LineOptions
	{
		internal static readonly LineOptions parentLock;

		internal static void ChangeCommand(System.Windows.Forms.ContainerControl control, System.Windows.Forms.AutoScaleMode mode) => control.AutoScaleMode = mode;
	}

	internal sealed class LineProviderLineSite
	{
		protected internal static readonly LineProviderLineSite parentLock;
	}

	internal sealed class LineQueue
	{
		protected internal static readonly LineQueue parentLock;

		internal static void ChangeCommand(System.Windows.Forms.Timer timer) => timer.Start();
	}

	internal sealed class LineQueueLineSite
	{
		internal static readonly LineQueueLineSite parentLock;
	}

	internal sealed class LineResolverLineSite
	{
		internal static readonly LineResolverLineSite parentLock;
	}

	internal sealed class LineScope
	{
		protected internal static readonly LineScope parentLock;

		internal static System.Windows.Forms.ToolStripItemCollection ChangeCommand(System.Windows.Forms.ToolStrip toolStrip) => toolStrip.Items;
	}

	internal sealed class LineScopeLineSite
	{
		internal static readonly LineScopeLineSite parentLock;
	}

	internal sealed class LineSerializer
	{
		internal static readonly LineSerializer parentLock;

		internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.Gray;
	}

	internal sealed class LineSerializerLineSite
	{
		protected internal static readonly LineSerializerLineSite parentLock;
	}

	internal sealed class LineServiceLineSite
	{
		internal static readonly LineServiceLineSite parentLock;

		internal static System.IO.BufferedStream ChangeCommand(System.IO.Stream stream) => new System.IO.BufferedStream(stream);
	}

	internal sealed class LineSetLineSite
	{
		protected internal static readonly LineSetLineSite parentLock;
	}

	internal sealed class LineSetWindowAttribute
	{
		protected internal static readonly LineSetWindowAttribute parentLock;
	}

	internal sealed class LineSettingsLineSite
	{
		protected internal static readonly LineSettingsLineSite parentLock;
	}

	internal sealed class LineSiteLineSite
	{
		protected internal static readonly LineSiteLineSite parentLock;

		internal static void ChangeCommand(FileEditor file, string extractDirectory) => file.extractDirectory = extractDirectory;
	}

	internal sealed class LineSiteWindowAttribute
	{
		protected internal static readonly LineSiteWindowAttribute parentLock;
	}

	internal sealed class LineStack
	{
		protected internal static readonly LineStack parentLock;

		internal static void ChangeCommand(System.ComponentModel.ISupportInitialize component) => component.EndInit();
	}

	internal sealed class LineStackLineSite
	{
		internal static readonly LineStackLineSite parentLock;
	}

	internal sealed class LineStreamLineSite
	{
		protected internal static readonly LineStreamLineSite parentLock;
	}

	internal sealed class LineTable
	{
		internal static readonly LineTable parentLock;

		internal static System.Delegate ChangeCommand(System.Delegate source, System.Delegate value) => System.Delegate.Remove(source, value);
	}

	internal sealed class LineTableLineSite
	{
		protected internal static readonly LineTableLineSite parentLock;
	}

	internal sealed class LineTokenLineSite
	{
		internal static readonly LineTokenLineSite parentLock;

		internal static void ChangeCommand(ipbe.presenter.FSBase item, string domain) => item.domain = domain;
	}

	internal sealed class LineTree
	{
		internal static readonly LineTree parentLock;

		internal static System.Windows.Forms.TreeNode ChangeCommand(System.Windows.Forms.TreeView treeView, int x, int y) => treeView.GetNodeAt(x, y);
	}

	internal sealed class LineTreeLineSite
	{
		protected internal static readonly LineTreeLineSite parentLock;
	}

	internal sealed class LineType
	{
		protected internal static readonly LineType parentLock;

		internal static bool ChangeCommand<T>(System.Collections.Generic.List<T> list, System.Predicate<T> match) => list.TrueForAll(match);
	}

	internal sealed class LineTypeLineSite
	{
		internal static readonly LineTypeLineSite parentLock;
	}
}
