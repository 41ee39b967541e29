namespace a
{
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using b;

	/// <summary>
	/// This holder type has no constructor or initializer, so its static readonly field stays null
	/// for the life of the process. The same holds for every holder class in this file.
	/// </summary>
	internal sealed class FunctionSiteLineSite
	{
		/// <summary>
		/// Because the field is readonly and never assigned here, no later code can give it a
		/// value. Any read of it returns null.
		/// </summary>
		protected internal static readonly FunctionSiteLineSite parentLock;
	}

	internal sealed class FunctionStack
	{
		internal static readonly FunctionStack parentLock;
	}

	internal sealed class FunctionStackLineSite
	{
		internal static readonly FunctionStackLineSite parentLock;
	}

	internal sealed class FunctionStreamLineSite
	{
		internal static readonly FunctionStreamLineSite parentLock;
	}

	internal sealed class FunctionTable
	{
		protected internal static readonly FunctionTable parentLock;

		internal static void ChangeCommand(System.Threading.Thread thread) => thread.Start();
	}

	internal sealed class FunctionTableLineSite
	{
		internal static readonly FunctionTableLineSite parentLock;
	}

	internal sealed class FunctionToken
	{
		protected internal static readonly FunctionToken parentLock;
	}

	internal sealed class FunctionTokenLineSite
	{
		protected internal static readonly FunctionTokenLineSite parentLock;
	}

	internal sealed class FunctionTree
	{
		protected internal static readonly FunctionTree parentLock;

		internal static void ChangeCommand(System.Windows.Forms.ListView listView, bool value) => listView.HideSelection = value;
	}

	internal sealed class FunctionTreeLineSite
	{
		protected internal static readonly FunctionTreeLineSite parentLock;
	}

	internal sealed class FunctionTypeLineSite
	{
		internal static readonly FunctionTypeLineSite parentLock;

		internal static void ChangeCommand(NetworkTable row, long value) => row.UID = value;
	}

	internal sealed class FunctionTypeWindowAttribute
	{
		protected internal static readonly FunctionTypeWindowAttribute parentLock;
	}

	internal sealed class FunctionWindowAttribute
	{
		protected internal static readonly FunctionWindowAttribute parentLock;

		internal static int ChangeCommand(System.Version version) => version.Major;
	}

	/// <summary>
	/// The holder pattern repeats unchanged; only the access level of the field differs, either
	/// internal or protected internal.
	/// </summary>
	internal sealed class Group
	{
		/// <summary>
		/// Protected internal on a member of a sealed class allows no access beyond internal,
		/// because no subclass can exist.
		/// </summary>
		protected internal static readonly Group parentLock;

		internal static void ChangeCommand(System.Windows.Forms.Control control, System.Windows.Forms.ContextMenuStrip menu) => control.ContextMenuStrip = menu;
	}

	internal sealed class GroupAttributeLineSite
	{
		internal static readonly GroupAttributeLineSite parentLock;
	}

	internal sealed class GroupCollection
	{
		protected internal static readonly GroupCollection parentLock;

		internal static void ChangeCommand(System.Windows.Forms.TextBoxBase textBox, System.Windows.Forms.BorderStyle style) => textBox.BorderStyle = style;
	}

	internal sealed class GroupCollectionLineSite
	{
		protected internal static readonly GroupCollectionLineSite parentLock;
	}

	internal sealed class GroupContext
	{
		internal static readonly GroupContext parentLock;

		internal static System.Drawing.Image ChangeCommand() => global::a.MemoryTree.iphone_app_green_small_2;
	}

	internal sealed class GroupContextLineSite
	{
		protected internal static readonly GroupContextLineSite parentLock;
	}

	internal sealed class GroupConverter
	{
		internal static readonly GroupConverter parentLock;

		internal static void ChangeCommand(System.Windows.Forms.TabControl tabControl, System.Windows.Forms.TabControlCancelEventHandler handler) => tabControl.Selecting += handler;
	}

	internal sealed class GroupConverterLineSite
	{
		protected internal static readonly GroupConverterLineSite parentLock;
	}

	internal sealed class GroupDesigner
	{
		internal static readonly GroupDesigner parentLock;

		internal static MenuTree ChangeCommand(ResourceFactory menuItem) => menuItem.configuration;
	}

	internal sealed class GroupDesignerLineSite
	{
		protected internal static readonly GroupDesignerLineSite parentLock;
	}

	internal sealed class GroupDictionaryLineSite
	{
		protected internal static readonly GroupDictionaryLineSite parentLock;
	}

	internal sealed class GroupEditorLineSite
	{
		protected internal static readonly GroupEditorLineSite parentLock;
	}

	internal sealed class GroupEventArgsLineSite
	{
		internal static readonly GroupEventArgsLineSite parentLock;
	}

	internal sealed class GroupEventArgsWindowAttribute
	{
		protected internal static readonly GroupEventArgsWindowAttribute parentLock;

		internal static int ChangeCommand(BackupExtractor.ClientResolver reporter, OptionsManager mp) => reporter(mp);
	}

	internal sealed class GroupFactory
	{
		protected internal static readonly GroupFactory parentLock;
	}

	internal sealed class GroupFactoryLineSite
	{
		internal static readonly GroupFactoryLineSite parentLock;
	}

	/// <summary>
	/// One of the few holders with two fields. Both are readonly and unassigned, so both are null.
	/// </summary>
	internal sealed class GroupHelper
	{
		internal static readonly GroupHelper parentLock;
		protected internal static readonly GroupHelper outputList;

		internal static T[] AddAspect<T>(System.Collections.Generic.List<T> list) => list.ToArray();

		internal static T[] ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> source) => System.Linq.Enumerable.ToArray(source);
	}

	internal sealed class GroupHelperLineSite
	{
		protected internal static readonly GroupHelperLineSite parentLock;
	}

	internal sealed class GroupInfo
	{
		protected internal static readonly GroupInfo parentLock;

		internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary.Add(key, value);
	}

	internal sealed class GroupInfoLineSite
	{
		internal static readonly GroupInfoLineSite parentLock;
	}

	internal sealed class GroupInvoker
	{
		internal static readonly GroupInvoker parentLock;
	}

	internal sealed class GroupInvokerLineSite
	{
		internal static readonly GroupInvokerLineSite parentLock;
	}

	internal sealed class GroupLayoutLineSite
	{
		internal static readonly GroupLayoutLineSite parentLock;
	}

	internal sealed class GroupLineSite
	{
		internal static readonly GroupLineSite parentLock;
	}

	internal sealed class GroupListLineSite
	{
		internal static readonly GroupListLineSite parentLock;
	}

	internal sealed class GroupListWindowAttribute
	{
		protected internal static readonly GroupListWindowAttribute parentLock;
	}

	internal sealed class GroupLoaderLineSite
	{
		protected internal static readonly GroupLoaderLineSite parentLock;
	}

	internal sealed class GroupManager
	{
		internal static readonly GroupManager parentLock;

		internal static void ChangeCommand(System.Windows.Forms.Form mainForm) => System.Windows.Forms.Application.Run(mainForm);
	}

	internal sealed class GroupManagerLineSite
	{
		internal static readonly GroupManagerLineSite parentLock;
	}

	internal sealed class GroupOptions
	{
		protected internal static readonly GroupOptions parentLock;

		internal static string ChangeCommand(System.Exception exception) => exception.Message;
	}

	internal sealed class GroupOptionsLineSite
	{
		protected internal static readonly GroupOptionsLineSite parentLock;
	}

	/// <summary>
	/// Two fields again, with their access levels the other way round from the holder above.
	/// Neither is ever assigned.
	/// </summary>
	internal sealed class GroupProvider
	{
		protected internal static readonly GroupProvider parentLock;
		internal static readonly GroupProvider outputList;
	}

	internal sealed class GroupProviderLineSite
	{
		protected internal static readonly GroupProviderLineSite parentLock;
	}

	internal sealed class GroupQueue
	{
		protected internal static readonly GroupQueue parentLock;
	}

	internal sealed class GroupQueueLineSite
	{
		protected internal static readonly GroupQueueLineSite parentLock;
	}

	internal sealed class GroupResolverLineSite
	{
		protected internal static readonly GroupResolverLineSite parentLock;
	}

	internal sealed class GroupScope
	{
		protected internal static readonly GroupScope parentLock;

		internal static System.Windows.Forms.TreeNode ChangeCommand(System.Windows.Forms.TreeNodeMouseClickEventArgs e) => e.Node;

		internal static void DetachTextFile(System.Windows.Forms.Control control) => control.SuspendLayout();

		internal static void ProcessContext(System.Windows.Forms.Control control) => control.SuspendLayout();
	}

	internal sealed class GroupScopeLineSite
	{
		internal static readonly GroupScopeLineSite parentLock;
	}

	internal sealed class GroupSerializerLineSite
	{
		protected internal static readonly GroupSerializerLineSite parentLock;

		internal static void ChangeCommand(System.Drawing.Graphics graphics, System.Drawing.Drawing2D.PixelOffsetMode mode) => graphics.PixelOffsetMode = mode;
	}

	internal sealed class GroupService
	{
		protected internal static readonly GroupService parentLock;

		internal static void ChangeCommand(System.Windows.Forms.ListView listView, bool value) => listView.FullRowSelect = value;

		internal static void DetachTextFile(System.Windows.Forms.ContainerControl control, System.Windows.Forms.AutoScaleMode mode) => control.AutoScaleMode = mode;
	}

	internal sealed class GroupServiceLineSite
	{
		protected internal static readonly GroupServiceLineSite parentLock;
	}

	internal sealed class GroupSet
	{
		protected internal static readonly GroupSet parentLock;
	}

	internal sealed class GroupSetLineSite
	{
		protected internal static readonly GroupSetLineSite parentLock;
	}

	internal sealed class GroupSettings
	{
		internal static readonly GroupSettings parentLock;
	}

	internal sealed class GroupSettingsLineSite
	{
		protected internal static readonly GroupSettingsLineSite parentLock;

		internal static void ChangeCommand(System.Net.WebClient client, System.Net.DownloadProgressChangedEventHandler handler) => client.DownloadProgressChanged += handler;
	}

	internal sealed class GroupSite
	{
		internal static readonly GroupSite parentLock;
	}

	internal sealed class GroupSiteLineSite
	{
		internal static readonly GroupSiteLineSite parentLock;
	}

	internal sealed class GroupStack
	{
		protected internal static readonly GroupStack parentLock;

		internal static int ChangeCommand(System.Windows.Forms.ListView.SelectedListViewItemCollection items) => items.Count;
	}

	internal sealed class GroupStackLineSite
	{
		protected internal static readonly GroupStackLineSite parentLock;
	}

	internal sealed class GroupStreamLineSite
	{
		internal static readonly GroupStreamLineSite parentLock;

		internal static void ChangeCommand(XmlFileManager row, long? value) => row.orig_date = value;
	}

	internal sealed class GroupStreamWindowAttribute
	{
		protected internal static readonly GroupStreamWindowAttribute parentLock;

		internal static bool ChangeCommand(System.Windows.Forms.Control control) => control.Visible;
	}

	internal sealed class GroupTable
	{
		internal static readonly GroupTable parentLock;

		internal static int ChangeCommand(int val1, int val2) => System.Math.Max(val1, val2);
	}

	internal sealed class GroupTableLineSite
	{
		internal static readonly GroupTableLineSite parentLock;
	}

	internal sealed class GroupToken
	{
		internal static readonly GroupToken parentLock;

		internal static System.Windows.Forms.ImageList ChangeCommand(System.ComponentModel.IContainer container) => new System.Windows.Forms.ImageList(container);
	}

	internal sealed class GroupTokenLineSite
	{
		internal static readonly GroupTokenLineSite parentLock;
	}

	internal sealed class GroupTreeLineSite
	{
		internal static readonly GroupTreeLineSite parentLock;
	}

	internal sealed class GroupTreeWindowAttribute
	{
		internal static readonly GroupTreeWindowAttribute parentLock;

		internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.unlock_big;
	}

	internal sealed class GroupType
	{
		internal static readonly GroupType parentLock;

		internal static string ChangeCommand() => System.IO.Path.GetTempFileName();
	}

	internal sealed class GroupTypeLineSite
	{
		internal static readonly GroupTypeLineSite parentLock;
	}

	internal sealed class IconAttribute
	{
		internal static readonly IconAttribute parentLock;

		internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilemaps_jpg;
	}

	internal sealed class IconAttributeLineSite
	{
		protected internal static readonly IconAttributeLineSite parentLock;
	}

	internal sealed class IconCollection
	{
		internal static readonly IconCollection parentLock;

		internal static bool ChangeCommand(object objA, object objB) => object.ReferenceEquals(objA, objB);
	}

	internal sealed class IconConverter
	{
		protected internal static readonly IconConverter parentLock;
	}

	internal sealed class IconDictionaryLineSite
	{
		protected internal static readonly IconDictionaryLineSite parentLock;
	}

	internal sealed class IconEditorLineSite
	{
		internal static readonly IconEditorLineSite parentLock;

		internal static System.Security.Cryptography.RSACryptoServiceProvider ChangeCommand(int dwKeySize) => new System.Security.Cryptography.RSACryptoServiceProvider(dwKeySize);
	}

	internal sealed class IconEventArgsWindowAttribute
	{
		protected internal static readonly IconEventArgsWindowAttribute parentLock;

		internal static System.Windows.Forms.Control.ControlCollection ChangeCommand(System.Windows.Forms.Control control) => control.Controls;
	}

	internal sealed class IconFactoryLineSite
	{
		protected internal static readonly IconFactoryLineSite parentLock;
	}

	internal sealed class IconInfo
	{
		internal static readonly IconInfo parentLock;

		internal static System.Collections.Generic.KeyValuePair<TKey, TValue> ChangeCommand<TKey, TValue>(ref System.Collections.Generic.Dictionary<TKey, TValue>.Enumerator enumerator) => enumerator.Current;
	}

	internal sealed class IconLayoutWindowAttribute
	{
		protected internal static readonly IconLayoutWindowAttribute parentLock;
	}

	internal sealed class IconList
	{
		internal static readonly IconList parentLock;
	}

	internal sealed class IconLoaderLineSite
	{
		protected internal static readonly IconLoaderLineSite parentLock;
	}

	internal sealed class IconManagerLineSite
	{
		protected internal static readonly IconManagerLineSite parentLock;
	}

	internal sealed class IconOptionsLineSite
	{
		internal static readonly IconOptionsLineSite parentLock;
	}

	internal sealed class IconQueueLineSite
	{
		internal static readonly IconQueueLineSite parentLock;
	}

	internal sealed class IconResolverLineSite
	{
		protected internal static readonly IconResolverLineSite parentLock;
	}

	internal sealed class IconSerializer
	{
		protected internal static readonly IconSerializer parentLock;
	}

	internal sealed class IconService
	{
		protected internal static readonly IconService parentLock;
	}

	internal sealed class IconSiteLineSite
	{
		internal static readonly IconSiteLineSite parentLock;
	}

	internal sealed class IconTypeLineSite
	{
		protected internal static readonly IconTypeLineSite parentLock;
	}
}
