using BackupExtractor;
using ipbe.data;
namespace a
{
	using System;
	using System.Drawing;
	using b;
	using Icon = System.Drawing.Icon;

	/// <summary>
	/// Another static holder whose field is never assigned in the class. Reads of it always return
	/// null.
	/// </summary>
	internal sealed class MemoryAttribute
	{
		internal static readonly MemoryAttribute parentLock;

		internal static byte[] ChangeCommand() => global::a.MemoryTree.downloadMisc;
	}

	internal sealed class MemoryAttributeLineSite
	{
		protected internal static readonly MemoryAttributeLineSite parentLock;
	}

	/// <summary>
	/// The first method's last three optional defaults are compiled into each call site. Changing a
	/// default here does not change callers that were built earlier, until they are recompiled.
	/// </summary>
	public interface MemoryCollection
	{
		/// <summary>
		/// When only some trailing options are passed, the rest take the defaults shown: third
		/// true, fourth false, fifth true.
		/// </summary>
		void ChangeCommand(string caption, Icon icon, bool firstOption, bool secondOption, bool thirdOption = true, bool fourthOption = false, bool fifthOption = true);

		void Enable(bool enabled);

		void TestDatabase(bool firstOption, bool secondOption);

		string CloseLine { get; set; }

		string ReduceDevice { get; set; }

		string SplitCommand { get; set; }

		string ReduceXmlFile { get; set; }

		/// <summary>
		/// Set-only members cannot be read back through this interface. Callers must keep their own
		/// copy of any value they need again.
		/// </summary>
		string FormatControl { set; }

		ClientResolver message { set; }

		BitmapQueue resetByEmail { set; }

		DirectoryEventArgs createAccount { set; }

		SolutionSite activateOffline { set; }

		DirectoryCollection activateOnline { set; }

		/// <summary>
		/// These Action setters replace the whole delegate; they do not add to it. Assigning a
		/// second handler drops the first.
		/// </summary>
		Action<ActionResolver> action { set; }

		Action<ActionSet> change { set; }

		Action<TextFileFactory> mode { set; }

		/// <summary>
		/// Unlike the setters above, this event lets several handlers subscribe with += and leave
		/// with -=.
		/// </summary>
		event Action<bool> ShowBuilder;
	}

	internal sealed class MemoryCollectionLineSite
	{
		protected internal static readonly MemoryCollectionLineSite parentLock;
	}

	internal sealed class MemoryContextLineSite
	{
		protected internal static readonly MemoryContextLineSite parentLock;
	}

	internal sealed class MemoryConverter
	{
		internal static readonly MemoryConverter parentLock;

		internal static System.Collections.Generic.List<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> collection) => new System.Collections.Generic.List<T>(collection);
		internal static System.Windows.Forms.Control.ControlCollection DetachTextFile(System.Windows.Forms.Control control) => control.Controls;
		internal static System.Windows.Forms.Control.ControlCollection ProcessContext(System.Windows.Forms.Control control) => control.Controls;
	}

	internal sealed class MemoryConverterLineSite
	{
		protected internal static readonly MemoryConverterLineSite parentLock;
	}

	internal sealed class MemoryDesigner
	{
		internal static readonly MemoryDesigner parentLock;
	}

	internal sealed class MemoryDesignerLineSite
	{
		internal static readonly MemoryDesignerLineSite parentLock;
	}

	internal sealed class MemoryDictionary
	{
		protected internal static readonly MemoryDictionary parentLock;
	}

	internal sealed class MemoryDictionaryLineSite
	{
		protected internal static readonly MemoryDictionaryLineSite parentLock;
	}

	internal sealed class MemoryEditor
	{
		protected internal static readonly MemoryEditor parentLock;
	}

	internal sealed class MemoryEditorLineSite
	{
		protected internal static readonly MemoryEditorLineSite parentLock;

		internal static System.Net.HttpStatusCode ChangeCommand(System.Net.HttpWebResponse response) => response.StatusCode;
	}

	internal sealed class MemoryEventArgs
	{
		internal static readonly MemoryEventArgs parentLock;

		internal static int ChangeCommand(int val1, int val2) => System.Math.Min(val1, val2);
		internal static void DetachTextFile(System.Windows.Forms.Control control, bool performLayout) => control.ResumeLayout(performLayout);
		internal static void ProcessContext(System.Windows.Forms.Control control, bool performLayout) => control.ResumeLayout(performLayout);
	}

	internal sealed class MemoryEventArgsLineSite
	{
		protected internal static readonly MemoryEventArgsLineSite parentLock;
	}

	/// <summary>
	/// One of the two-field holders in this file. Both fields are unassigned and so stay null.
	/// </summary>
	internal sealed class MemoryFactory
	{
		protected internal static readonly MemoryFactory parentLock;
		internal static readonly MemoryFactory outputList;

		internal static int ChangeCommand(System.Windows.Forms.Control control) => control.Height;
	}

	internal sealed class MemoryFactoryLineSite
	{
		protected internal static readonly MemoryFactoryLineSite parentLock;

		internal static void ChangeCommand(System.Xml.Linq.XElement element, string value) => element.Value = value;
	}

	internal sealed class MemoryHelperLineSite
	{
		protected internal static readonly MemoryHelperLineSite parentLock;
	}

	internal sealed class MemoryHelperWindowAttribute
	{
		protected internal static readonly MemoryHelperWindowAttribute parentLock;

		internal static void ChangeCommand(global::IPhoneBackupUtil.a.PaneHelper view, System.Action<global::a.OptionsCollection> handler) => view.action = handler;
	}

	internal sealed class MemoryInfo
	{
		protected internal static readonly MemoryInfo parentLock;

		internal static global::a.ServerCollection ChangeCommand(global::ipbe.presenter.BackupItemVM item) => item.type;
	}

	internal sealed class MemoryInfoLineSite
	{
		internal static readonly MemoryInfoLineSite parentLock;
	}

	internal sealed class MemoryInvokerLineSite
	{
		protected internal static readonly MemoryInvokerLineSite parentLock;
	}

	internal sealed class MemoryInvokerWindowAttribute
	{
		internal static readonly MemoryInvokerWindowAttribute parentLock;
	}

	internal sealed class MemoryLayoutLineSite
	{
		internal static readonly MemoryLayoutLineSite parentLock;
	}

	internal sealed class MemoryLineSite
	{
		protected internal static readonly MemoryLineSite parentLock;
	}

	internal sealed class MemoryListLineSite
	{
		internal static readonly MemoryListLineSite parentLock;

		internal static int ChangeCommand(string s) => int.Parse(s);
	}

	internal sealed class MemoryLoaderLineSite
	{
		protected internal static readonly MemoryLoaderLineSite parentLock;
	}

	internal sealed class MemoryManager
	{
		internal static readonly MemoryManager parentLock;

		internal static System.Drawing.Image ChangeCommand() => global::a.MemoryTree.blank_blue;
	}

	internal sealed class MemoryManagerLineSite
	{
		internal static readonly MemoryManagerLineSite parentLock;
	}

	internal sealed class MemoryOptions
	{
		protected internal static readonly MemoryOptions parentLock;

		internal static void ChangeCommand(System.Windows.Forms.TreeNode node, int imageIndex) => node.SelectedImageIndex = imageIndex;
	}

	internal sealed class MemoryOptionsLineSite
	{
		protected internal static readonly MemoryOptionsLineSite parentLock;
	}

	internal sealed class MemoryProviderLineSite
	{
		protected internal static readonly MemoryProviderLineSite parentLock;
	}

	internal sealed class MemoryQueueLineSite
	{
		protected internal static readonly MemoryQueueLineSite parentLock;
	}

	internal sealed class MemoryResolver
	{
		internal static readonly MemoryResolver parentLock;
	}

	internal sealed class MemoryResolverLineSite
	{
		protected internal static readonly MemoryResolverLineSite parentLock;
	}

	internal sealed class MemoryScope
	{
		internal static readonly MemoryScope parentLock;
	}

	internal sealed class MemoryScopeLineSite
	{
		protected internal static readonly MemoryScopeLineSite parentLock;
	}

	internal sealed class MemorySerializer
	{
		protected internal static readonly MemorySerializer parentLock;
	}

	internal sealed class MemorySerializerLineSite
	{
		internal static readonly MemorySerializerLineSite parentLock;

		internal static System.Diagnostics.Process ChangeCommand(string fileName, string arguments) => System.Diagnostics.Process.Start(fileName, arguments);
	}

	internal sealed class MemoryService
	{
		internal static readonly MemoryService parentLock;

		internal static double ChangeCommand(byte[] value, int startIndex) => System.BitConverter.ToDouble(value, startIndex);
	}
}
