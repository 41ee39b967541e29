/*
 * Gathers many small sealed classes, each with a static readonly field of its own type that
 * nothing here assigns, and many with one static method that forwards straight to a framework or
 * project member. These members return image bytes from MemoryTree, wrap file, stream, text and
 * collection calls, wire Windows Forms properties and events, and set fields on record objects.
 * Every method is a single expression that keeps no state of its own, so calls may come in any
 * order. Two int enums sit among them: ActivatorInfo, whose values jump from 5 to 10, and
 * AddinToken, numbered 0 through 5.
 */
using System;

namespace ipbe.data
{
	internal sealed class ActionContext
	{
		internal static readonly ActionContext parentLock;

		/// <summary>
		/// Hands back the mobileipod_jpg array exposed by MemoryTree.
		/// </summary>
		internal static byte[] ChangeCommand() => global::a.MemoryTree.mobileipod_jpg;
	}

	internal sealed class ActionFactory
	{
		internal static readonly ActionFactory parentLock;

		/// <summary>
		/// Hands back the mobilereminders_jpg array exposed by MemoryTree.
		/// </summary>
		internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilereminders_jpg;
	}

	internal sealed class ActionManager
	{
		internal static readonly ActionManager parentLock;

		/// <summary>
		/// Builds a CultureInfo by name, such as "en-US"; true for useUserOverride lets the user's
		/// regional settings override that culture's defaults, and an unknown name throws an
		/// ArgumentException.
		/// </summary>
		internal static System.Globalization.CultureInfo ChangeCommand(string name, bool useUserOverride) => new System.Globalization.CultureInfo(name, useUserOverride);
	}

	internal sealed class ActionOptionsWindowAttribute
	{
		internal static readonly ActionOptionsWindowAttribute parentLock;
	}

	internal sealed class ActionProviderWindowAttribute
	{
		protected internal static readonly ActionProviderWindowAttribute parentLock;
	}

	internal sealed class ActionScope
	{
		internal static readonly ActionScope parentLock;
	}

	internal sealed class ActionScopeLineSite
	{
		internal static readonly ActionScopeLineSite parentLock;

		/// <summary>
		/// The parameterless HMACSHA1 constructor generates a random key, so two instances hash the
		/// same data differently unless Key is set; the instance is IDisposable.
		/// </summary>
		internal static System.Security.Cryptography.HMACSHA1 ChangeCommand() => new System.Security.Cryptography.HMACSHA1();
	}

	internal sealed class ActionSerializerLineSite
	{
		protected internal static readonly ActionSerializerLineSite parentLock;
	}

	internal sealed class ActionService
	{
		internal static readonly ActionService parentLock;

		/// <summary>
		/// Hands back the downloadVideo array exposed by MemoryTree.
		/// </summary>
		internal static byte[] ChangeCommand() => global::a.MemoryTree.downloadVideo;
	}

	internal sealed class ActionServiceLineSite
	{
		protected internal static readonly ActionServiceLineSite parentLock;
	}

	internal sealed class ActionSetLineSite
	{
		protected internal static readonly ActionSetLineSite parentLock;
	}

	internal sealed class ActionSettings
	{
		protected internal static readonly ActionSettings parentLock;

		/// <summary>
		/// Decodes count bytes starting at index; with index 2 and count 3 over a 10-byte array it
		/// decodes bytes 2, 3 and 4, and a range past the end throws ArgumentOutOfRangeException.
		/// </summary>
		internal static string ChangeCommand(System.Text.Encoding encoding, byte[] bytes, int index, int count) => encoding.GetString(bytes, index, count);
	}

	internal sealed class ActionSettingsLineSite
	{
		protected internal static readonly ActionSettingsLineSite parentLock;
	}

	internal sealed class ActionTokenLineSite
	{
		internal static readonly ActionTokenLineSite parentLock;

		/// <summary>
		/// Overwrites the name field of the given FSBase item.
		/// </summary>
		internal static void ChangeCommand(global::ipbe.presenter.FSBase item, string name) => item.name = name;
	}

	internal sealed class ActionTreeLineSite
	{
		internal static readonly ActionTreeLineSite parentLock;

		/// <summary>
		/// Second self-typed static field, also never assigned here.
		/// </summary>
		protected internal static readonly ActionTreeLineSite outputList;
	}

	internal sealed class ActionType
	{
		internal static readonly ActionType parentLock;
	}

	internal sealed class ActionWindowAttribute
	{
		internal static readonly ActionWindowAttribute parentLock;
	}

	internal sealed class Activator
	{
		protected internal static readonly Activator parentLock;
	}

	internal sealed class ActivatorAttribute
	{
		internal static readonly ActivatorAttribute parentLock;

		/// <summary>
		/// Returns the standard arrow cursor, Cursors.Default.
		/// </summary>
		internal static System.Windows.Forms.Cursor ChangeCommand() => System.Windows.Forms.Cursors.Default;
	}

	internal sealed class ActivatorAttributeLineSite
	{
		protected internal static readonly ActivatorAttributeLineSite parentLock;
	}

	internal sealed class ActivatorCollection
	{
		protected internal static readonly ActivatorCollection parentLock;
	}

	internal sealed class ActivatorCollectionLineSite
	{
		protected internal static readonly ActivatorCollectionLineSite parentLock;
	}

	internal sealed class ActivatorContextLineSite
	{
		protected internal static readonly ActivatorContextLineSite parentLock;
	}

	internal sealed class ActivatorConverterLineSite
	{
		protected internal static readonly ActivatorConverterLineSite parentLock;
	}

	internal sealed class ActivatorDesignerLineSite
	{
		protected internal static readonly ActivatorDesignerLineSite parentLock;

		/// <summary>
		/// Appends item at the end of the list; duplicates are allowed, and the list grows its
		/// capacity when it is full.
		/// </summary>
		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
	}

	internal sealed class ActivatorDesignerWindowAttribute
	{
		internal static readonly ActivatorDesignerWindowAttribute parentLock;

		/// <summary>
		/// Returns the ri_logo image exposed by App.NodeLoader.
		/// </summary>
		internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.ri_logo;
	}

	internal sealed class ActivatorDictionary
	{
		protected internal static readonly ActivatorDictionary parentLock;

		/// <summary>
		/// Color.Gray is the named color with red, green and blue each 128.
		/// </summary>
		internal static System.Drawing.Color DetachTextFile() => System.Drawing.Color.Gray;
	}

	internal sealed class ActivatorDictionaryLineSite
	{
		protected internal static readonly ActivatorDictionaryLineSite parentLock;

		/// <summary>
		/// True when the pattern matches anywhere in input unless the pattern is anchored; a null
		/// input throws ArgumentNullException.
		/// </summary>
		internal static bool ChangeCommand(System.Text.RegularExpressions.Regex regex, string input) => regex.IsMatch(input);
	}

	internal sealed class ActivatorEditor
	{
		protected internal static readonly ActivatorEditor parentLock;

		/// <summary>
		/// Writes the image into the stream in the given format, such as ImageFormat.Png, starting
		/// at the stream's current position.
		/// </summary>
		internal static void ChangeCommand(System.Drawing.Image image, System.IO.Stream stream, System.Drawing.Imaging.ImageFormat format) => image.Save(stream, format);
	}

	internal sealed class ActivatorEditorLineSite
	{
		internal static readonly ActivatorEditorLineSite parentLock;
	}

	internal sealed class ActivatorEventArgs
	{
		protected internal static readonly ActivatorEventArgs parentLock;

		/// <summary>
		/// Returns the next byte as 0 through 255, or -1 at end of stream, which is why the result
		/// is an int rather than a byte.
		/// </summary>
		internal static int ChangeCommand(System.IO.Stream stream) => stream.ReadByte();
	}

	internal sealed class ActivatorEventArgsLineSite
	{
		protected internal static readonly ActivatorEventArgsLineSite parentLock;
	}

	internal sealed class ActivatorFactoryLineSite
	{
		protected internal static readonly ActivatorFactoryLineSite parentLock;
	}

	internal sealed class ActivatorFactoryWindowAttribute
	{
		internal static readonly ActivatorFactoryWindowAttribute parentLock;
	}

	internal sealed class ActivatorHelperLineSite
	{
		protected internal static readonly ActivatorHelperLineSite parentLock;
	}

	/// <summary>
	/// Values are explicit: 0 through 5, then 10 and 11, so casting 6 to this enum gives a value
	/// that no member names.
	/// </summary>
	public enum ActivatorInfo : int
	{
		parentLock = 0,
		outputList = 1,
		windowLength = 2,
		colorAvailable = 3,
		keywordsDisposed = 4,
		optionsID = 5,
		activeWindow = 10,
		fontPosition = 11,
	}

	internal sealed class ActivatorInfoLineSite
	{
		protected internal static readonly ActivatorInfoLineSite parentLock;
	}

	internal sealed class ActivatorInvoker
	{
		protected internal static readonly ActivatorInvoker parentLock;

		/// <summary>
		/// FileSystemInfo caches Exists when first read, so it can miss later changes to the file
		/// until Refresh is called.
		/// </summary>
		internal static bool ChangeCommand(System.IO.FileSystemInfo info) => info.Exists;
	}

	internal sealed class ActivatorInvokerLineSite
	{
		protected internal static readonly ActivatorInvokerLineSite parentLock;
	}

	internal sealed class ActivatorLayout
	{
		internal static readonly ActivatorLayout parentLock;
	}

	internal sealed class ActivatorLayoutLineSite
	{
		internal static readonly ActivatorLayoutLineSite parentLock;
	}

	internal sealed class ActivatorLineSite
	{
		protected internal static readonly ActivatorLineSite parentLock;
	}

	internal sealed class ActivatorListLineSite
	{
		internal static readonly ActivatorListLineSite parentLock;
	}

	internal sealed class ActivatorLoader
	{
		internal static readonly ActivatorLoader parentLock;
	}

	internal sealed class ActivatorLoaderLineSite
	{
		protected internal static readonly ActivatorLoaderLineSite parentLock;
	}

	internal sealed class ActivatorManager
	{
		protected internal static readonly ActivatorManager parentLock;

		/// <summary>
		/// Removes leading and trailing white space, so "  ab  " becomes "ab".
		/// </summary>
		internal static string ChangeCommand(string value) => value.Trim();
	}

	internal sealed class ActivatorManagerLineSite
	{
		internal static readonly ActivatorManagerLineSite parentLock;
	}

	internal sealed class ActivatorOptionsLineSite
	{
		internal static readonly ActivatorOptionsLineSite parentLock;
	}

	internal sealed class ActivatorOptionsWindowAttribute
	{
		protected internal static readonly ActivatorOptionsWindowAttribute parentLock;

		/// <summary>
		/// Returns the aboutView member of the given AspectScope, typed as FormType.
		/// </summary>
		internal static global::a.FormType ChangeCommand(global::a.AspectScope scope) => scope.aboutView;
	}

	internal sealed class ActivatorProvider
	{
		internal static readonly ActivatorProvider parentLock;
	}

	internal sealed class ActivatorProviderLineSite
	{
		protected internal static readonly ActivatorProviderLineSite parentLock;
	}

	internal sealed class ActivatorQueueLineSite
	{
		protected internal static readonly ActivatorQueueLineSite parentLock;

		/// <summary>
		/// Returns the index of the first item matching the predicate, or -1 when none match; a
		/// null predicate throws ArgumentNullException.
		/// </summary>
		internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list, System.Predicate<T> match) => list.FindIndex(match);
	}

	internal sealed class ActivatorQueueWindowAttribute
	{
		protected internal static readonly ActivatorQueueWindowAttribute parentLock;

		/// <summary>
		/// Returns the number of rows the TableLayoutPanel is set to have.
		/// </summary>
		internal static int ChangeCommand(System.Windows.Forms.TableLayoutPanel panel) => panel.RowCount;
	}

	internal sealed class ActivatorResolver
	{
		protected internal static readonly ActivatorResolver parentLock;

		/// <summary>
		/// Returns the tree node that the TreeView event concerns.
		/// </summary>
		internal static System.Windows.Forms.TreeNode ChangeCommand(System.Windows.Forms.TreeViewEventArgs e) => e.Node;
	}

	internal sealed class ActivatorResolverLineSite
	{
		internal static readonly ActivatorResolverLineSite parentLock;
	}

	internal sealed class ActivatorScope
	{
		protected internal static readonly ActivatorScope parentLock;

		/// <summary>
		/// Inserts item at index in the ListView's items, shifting that index and every later item
		/// down by one.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ListView.ListViewItemCollection items, int index, System.Windows.Forms.ListViewItem item) => items.Insert(index, item);
	}

	internal sealed class ActivatorScopeLineSite
	{
		internal static readonly ActivatorScopeLineSite parentLock;
	}

	internal sealed class ActivatorSerializerLineSite
	{
		internal static readonly ActivatorSerializerLineSite parentLock;
	}

	internal sealed class ActivatorServiceLineSite
	{
		protected internal static readonly ActivatorServiceLineSite parentLock;
	}

	internal sealed class ActivatorSet
	{
		protected internal static readonly ActivatorSet parentLock;

		/// <summary>
		/// Same as ActionTable's helper: the struct List&lt;T&gt;.Enumerator comes back unboxed.
		/// </summary>
		internal static System.Collections.Generic.List<T>.Enumerator ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.GetEnumerator();
	}

	internal sealed class ActivatorSetLineSite
	{
		protected internal static readonly ActivatorSetLineSite parentLock;
	}

	internal sealed class ActivatorSettings
	{
		protected internal static readonly ActivatorSettings parentLock;

		/// <summary>
		/// Sets the Name of a ToolStripItem, which identifies the item rather than changing the
		/// text it shows.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ToolStripItem item, string name) => item.Name = name;
	}

	internal sealed class ActivatorSettingsLineSite
	{
		internal static readonly ActivatorSettingsLineSite parentLock;
	}

	internal sealed class ActivatorSiteLineSite
	{
		internal static readonly ActivatorSiteLineSite parentLock;
	}

	internal sealed class ActivatorStackLineSite
	{
		protected internal static readonly ActivatorStackLineSite parentLock;
	}

	internal sealed class ActivatorStreamLineSite
	{
		protected internal static readonly ActivatorStreamLineSite parentLock;
	}

	internal sealed class ActivatorTable
	{
		protected internal static readonly ActivatorTable parentLock;
	}

	internal sealed class ActivatorTableLineSite
	{
		protected internal static readonly ActivatorTableLineSite parentLock;
	}

	internal sealed class ActivatorTokenLineSite
	{
		protected internal static readonly ActivatorTokenLineSite parentLock;
	}

	internal sealed class ActivatorTreeLineSite
	{
		internal static readonly ActivatorTreeLineSite parentLock;
	}

	internal sealed class ActivatorTreeWindowAttribute
	{
		internal static readonly ActivatorTreeWindowAttribute parentLock;

		/// <summary>
		/// Reads an element of a two-dimensional array; for a 3-by-4 array index1 runs 0 to 2 and
		/// index2 runs 0 to 3, and any other value throws IndexOutOfRangeException.
		/// </summary>
		internal static T ChangeCommand<T>(T[,] array, int index1, int index2) => array[index1, index2];
	}

	internal sealed class ActivatorTypeLineSite
	{
		protected internal static readonly ActivatorTypeLineSite parentLock;
	}

	internal sealed class ActivityContextLineSite
	{
		protected internal static readonly ActivityContextLineSite parentLock;
	}

	internal sealed class ActivityConverter
	{
		protected internal static readonly ActivityConverter parentLock;
	}

	internal sealed class ActivityConverterLineSite
	{
		protected internal static readonly ActivityConverterLineSite parentLock;

		/// <summary>
		/// Plain assignment, so createAccount loses whatever handler it held before rather than
		/// gaining a second one.
		/// </summary>
		internal static void ChangeCommand(global::a.MemoryCollection view, global::a.DirectoryEventArgs handler) => view.createAccount = handler;
	}

	internal sealed class ActivityDictionaryLineSite
	{
		protected internal static readonly ActivityDictionaryLineSite parentLock;
	}

	internal sealed class ActivityInvokerLineSite
	{
		protected internal static readonly ActivityInvokerLineSite parentLock;

		/// <summary>
		/// Returns the full path of the file the assembly was loaded from.
		/// </summary>
		internal static string ChangeCommand(System.Reflection.Assembly assembly) => assembly.Location;
	}

	internal sealed class ActivityLineSite
	{
		protected internal static readonly ActivityLineSite parentLock;
	}

	internal sealed class ActivityManager
	{
		internal static readonly ActivityManager parentLock;

		/// <summary>
		/// Takes the Point by ref so the struct is not copied, and returns its X coordinate.
		/// </summary>
		internal static int ChangeCommand(ref System.Drawing.Point point) => point.X;
	}

	internal sealed class ActivityProvider
	{
		protected internal static readonly ActivityProvider parentLock;

		/// <summary>
		/// Returns the Plural member of the given DVMTagAttribute.
		/// </summary>
		internal static string ChangeCommand(global::ipbe.presenter.DVMTagAttribute tag) => tag.Plural;
	}

	internal sealed class ActivityResolverWindowAttribute
	{
		protected internal static readonly ActivityResolverWindowAttribute parentLock;

		/// <summary>
		/// CheckedChanged fires both when the button becomes checked and when it becomes unchecked,
		/// so the handler runs on each change.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.RadioButton button, System.EventHandler handler) => button.CheckedChanged += handler;
	}

	internal sealed class AddinCollectionLineSite
	{
		internal static readonly AddinCollectionLineSite parentLock;

		/// <summary>
		/// Same narrowing as ActivityEditorLineSite: values outside Int32 range throw
		/// OverflowException.
		/// </summary>
		internal static int ChangeCommand(long value) => System.Convert.ToInt32(value);
	}

	internal sealed class AddinContextLineSite
	{
		protected internal static readonly AddinContextLineSite parentLock;
	}

	internal sealed class AddinDesignerLineSite
	{
		internal static readonly AddinDesignerLineSite parentLock;

		/// <summary>
		/// Overwrites the record_id field of the given DatabaseSet record.
		/// </summary>
		internal static void ChangeCommand(global::a.DatabaseSet record, long value) => record.record_id = value;
	}

	internal sealed class AddinDesignerWindowAttribute
	{
		internal static readonly AddinDesignerWindowAttribute parentLock;
	}

	internal sealed class AddinDictionary
	{
		internal static readonly AddinDictionary parentLock;

		/// <summary>
		/// Returns the last segment of a path, so "C:\dir\file.txt" gives "file.txt".
		/// </summary>
		internal static string ChangeCommand(string path) => System.IO.Path.GetFileName(path);
	}

	internal sealed class AddinDictionaryLineSite
	{
		internal static readonly AddinDictionaryLineSite parentLock;
	}

	internal sealed class AddinEditor
	{
		protected internal static readonly AddinEditor parentLock;
	}

	internal sealed class AddinLayoutLineSite
	{
		internal static readonly AddinLayoutLineSite parentLock;
	}

	internal sealed class AddinScope
	{
		protected internal static readonly AddinScope parentLock;

		/// <summary>
		/// Returns the char at index; valid indexes run 0 to Length-1, and any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		internal static char ChangeCommand(string s, int index) => s[index];
	}

	internal sealed class AddinSet
	{
		protected internal static readonly AddinSet parentLock;
	}

	internal sealed class AddinSetLineSite
	{
		protected internal static readonly AddinSetLineSite parentLock;

		internal static string ChangeCommand(System.Uri uri) => uri.AbsolutePath;
	}

	internal sealed class AddinSettingsWindowAttribute
	{
		protected internal static readonly AddinSettingsWindowAttribute parentLock;

		/// <summary>
		/// Returns the current width in pixels of each column, one array entry per column.
		/// </summary>
		internal static int[] ChangeCommand(System.Windows.Forms.TableLayoutPanel panel) => panel.GetColumnWidths();
	}

	internal sealed class AddinSiteLineSite
	{
		internal static readonly AddinSiteLineSite parentLock;
	}

	/// <summary>
	/// Six-member int enum valued 0 through 5 in declaration order.
	/// </summary>
	public enum AddinToken : int
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable,
		keywordsDisposed,
		optionsID,
	}

	internal sealed class AddinTree
	{
		internal static readonly AddinTree parentLock;

		/// <summary>
		/// Wraps an existing native icon handle; the Icon does not own that handle, so disposing
		/// the Icon leaves the handle to be freed separately.
		/// </summary>
		internal static System.Drawing.Icon ChangeCommand(System.IntPtr handle) => System.Drawing.Icon.FromHandle(handle);
	}
}
