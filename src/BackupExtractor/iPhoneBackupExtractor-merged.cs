/*
 * Declares a flat set of sealed helper classes in the BackupExtractor namespace, alongside a few
 * interfaces, enums and delegates. Each sealed class carries a static readonly field typed as
 * itself. Where a class has a method, it is a one-line static forwarder named ChangeCommand,
 * AddAspect or DetachTextFile. That forwarder passes its arguments straight to one framework
 * member (file I/O, Windows Forms properties, collections, binary writing, cryptography,
 * threading) and hands back whatever that member returns, exceptions included. The classes keep no
 * mutable state and need no call order. The only links outside the framework are the MemoryTree
 * and DeviceService members of namespace a that three forwarders read.
 */
using a;
namespace BackupExtractor
{
	using System;
	using System.Drawing;
	using System.Runtime.InteropServices;

	internal sealed class BookmarkSetWindowAttribute
	{
		internal static readonly BookmarkSetWindowAttribute parentLock;
	}

	internal sealed class BookmarkSettingsLineSite
	{
		protected internal static readonly BookmarkSettingsLineSite parentLock;

		/// <summary>
		/// Returns the number of entries in the dictionary that owns this value collection, read
		/// straight from the live view. It is evaluated at call time, so a later Add or Remove on
		/// the dictionary changes the next result. A null argument raises NullReferenceException.
		/// </summary>
		internal static int ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue>.ValueCollection values) => values.Count;
	}

	internal sealed class BookmarkSettingsWindowAttribute
	{
		internal static readonly BookmarkSettingsWindowAttribute parentLock;

		/// <summary>
		/// The DateTime is passed by ref only so the struct is not copied. Reading DayOfWeek leaves
		/// the caller's value untouched, and the result always falls in Sunday through Saturday.
		/// </summary>
		internal static System.DayOfWeek ChangeCommand(ref System.DateTime dateTime) => dateTime.DayOfWeek;
	}

	internal sealed class BookmarkSite
	{
		internal static readonly BookmarkSite parentLock;
	}

	internal sealed class BookmarkSiteLineSite
	{
		internal static readonly BookmarkSiteLineSite parentLock;
	}

	internal sealed class BookmarkStack
	{
		internal static readonly BookmarkStack parentLock;

		/// <summary>
		/// Builds a new context menu strip registered with the given component container. Disposing
		/// that container, as a form's generated Dispose does, then disposes the strip too, so the
		/// caller need not dispose it separately.
		/// </summary>
		internal static System.Windows.Forms.ContextMenuStrip ChangeCommand(System.ComponentModel.IContainer container) => new System.Windows.Forms.ContextMenuStrip(container);
	}

	internal sealed class BookmarkStackLineSite
	{
		internal static readonly BookmarkStackLineSite parentLock;
	}

	internal sealed class BookmarkStreamLineSite
	{
		internal static readonly BookmarkStreamLineSite parentLock;
	}

	internal sealed class BookmarkTable
	{
		protected internal static readonly BookmarkTable parentLock;
	}

	internal sealed class BookmarkTableLineSite
	{
		internal static readonly BookmarkTableLineSite parentLock;
	}

	internal sealed class BookmarkToken
	{
		protected internal static readonly BookmarkToken parentLock;
	}

	internal sealed class BookmarkTokenLineSite
	{
		protected internal static readonly BookmarkTokenLineSite parentLock;
	}

	internal sealed class BookmarkTreeLineSite
	{
		protected internal static readonly BookmarkTreeLineSite parentLock;
	}

	internal sealed class BookmarkTreeWindowAttribute
	{
		internal static readonly BookmarkTreeWindowAttribute parentLock;
	}

	internal sealed class BookmarkType
	{
		internal static readonly BookmarkType parentLock;

		/// <summary>
		/// Reads the current display text of a tool strip item. A null item raises
		/// NullReferenceException.
		/// </summary>
		internal static string ChangeCommand(System.Windows.Forms.ToolStripItem item) => item.Text;
	}

	internal sealed class BookmarkTypeLineSite
	{
		protected internal static readonly BookmarkTypeLineSite parentLock;
	}

	internal sealed class Builder
	{
		protected internal static readonly Builder parentLock;
	}

	internal sealed class BuilderAttribute
	{
		internal static readonly BuilderAttribute parentLock;
	}

	internal sealed class BuilderAttributeLineSite
	{
		internal static readonly BuilderAttributeLineSite parentLock;

		/// <summary>
		/// The two-argument File.Copy never overwrites. It throws IOException when destFileName
		/// already exists, and it throws FileNotFoundException when sourceFileName is missing, so
		/// callers must delete or rename any existing target first.
		/// </summary>
		internal static void ChangeCommand(string sourceFileName, string destFileName) => System.IO.File.Copy(sourceFileName, destFileName);
	}

	internal sealed class BuilderCollection
	{
		protected internal static readonly BuilderCollection parentLock;

		/// <summary>
		/// Assigns the display text of a tool strip item, which triggers its layout and repaint.
		/// This is the setter counterpart of BookmarkType.ChangeCommand.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ToolStripItem item, string value) => item.Text = value;
	}

	internal sealed class BuilderCollectionLineSite
	{
		internal static readonly BuilderCollectionLineSite parentLock;
	}

	internal sealed class BuilderContext
	{
		protected internal static readonly BuilderContext parentLock;

		/// <summary>
		/// Asks the control for the size it would like within the proposed bounds. Width or height
		/// set to 0 is commonly treated by Windows Forms controls as unconstrained along that axis,
		/// and the control's own state is not changed.
		/// </summary>
		internal static System.Drawing.Size ChangeCommand(System.Windows.Forms.Control control, System.Drawing.Size proposedSize) => control.GetPreferredSize(proposedSize);
	}

	internal sealed class BuilderContextLineSite
	{
		protected internal static readonly BuilderContextLineSite parentLock;
	}

	/// <summary>
	/// A read-only record of five values, four of them 64-bit integers. Because label is a nullable
	/// long, "no label" can be told apart from a label of 0, and implementers must return null
	/// rather than 0 for the missing case.
	/// </summary>
	public interface BuilderConverter
	{
		long UID { get; }
		long record_id { get; }
		long property { get; }
		long? label { get; }
		string value { get; }
	}

	internal sealed class BuilderConverterLineSite
	{
		internal static readonly BuilderConverterLineSite parentLock;
	}

	internal sealed class BuilderConverterWindowAttribute
	{
		internal static readonly BuilderConverterWindowAttribute parentLock;
	}

	internal sealed class BuilderDesignerLineSite
	{
		protected internal static readonly BuilderDesignerLineSite parentLock;
	}

	internal sealed class BuilderDictionary
	{
		protected internal static readonly BuilderDictionary parentLock;

		/// <summary>
		/// Sets the control's tab order position. Windows Forms rejects negative values with
		/// ArgumentOutOfRangeException, and equal indexes among siblings fall back to z-order.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, int value) => control.TabIndex = value;
	}

	internal sealed class BuilderDictionaryLineSite
	{
		protected internal static readonly BuilderDictionaryLineSite parentLock;
	}

	internal sealed class BuilderEditor
	{
		protected internal static readonly BuilderEditor parentLock;
	}

	internal sealed class BuilderEditorLineSite
	{
		internal static readonly BuilderEditorLineSite parentLock;
	}

	internal sealed class BuilderEventArgs
	{
		protected internal static readonly BuilderEventArgs parentLock;

		/// <summary>
		/// Returns a fresh enumerator over the sequence. IEnumerator&lt;T&gt; is IDisposable, so
		/// callers should dispose it, for example with using, once done. Pairs with
		/// ClientInvoker.ChangeCommand, which advances it.
		/// </summary>
		internal static System.Collections.Generic.IEnumerator<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> source) => source.GetEnumerator();
	}

	internal sealed class BuilderEventArgsLineSite
	{
		internal static readonly BuilderEventArgsLineSite parentLock;
	}

	/// <summary>
	/// Nine members with implicit values counting up from 0, so parentLock is 0 and fontLength is
	/// 8. Inserting or reordering a member shifts every later value.
	/// </summary>
	internal enum BuilderFactory
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable,
		keywordsDisposed,
		optionsID,
		activeWindow,
		fontPosition,
		fontLength,
	}

	internal sealed class BuilderFactoryLineSite
	{
		internal static readonly BuilderFactoryLineSite parentLock;
	}

	internal sealed class BuilderHelper
	{
		internal static readonly BuilderHelper parentLock;

		/// <summary>
		/// Each call yields a new, empty XmlDocument with no shared state, so loading into one
		/// never affects another.
		/// </summary>
		internal static System.Xml.XmlDocument ChangeCommand() => new System.Xml.XmlDocument();
	}

	internal sealed class BuilderHelperLineSite
	{
		protected internal static readonly BuilderHelperLineSite parentLock;
	}

	/// <summary>
	/// Parameterless callback shape with no return value.
	/// </summary>
	public delegate void BuilderInfo();

	internal sealed class BuilderInfoLineSite
	{
		protected internal static readonly BuilderInfoLineSite parentLock;
	}

	internal sealed class BuilderInfoWindowAttribute
	{
		internal static readonly BuilderInfoWindowAttribute parentLock;
	}

	internal sealed class BuilderInvokerLineSite
	{
		protected internal static readonly BuilderInvokerLineSite parentLock;
	}

	internal sealed class BuilderLayout
	{
		internal static readonly BuilderLayout parentLock;

		/// <summary>
		/// Fetches the comment16 member of MemoryTree on every call and passes it through as an
		/// Image, without caching it here.
		/// </summary>
		internal static System.Drawing.Image ChangeCommand() => global::a.MemoryTree.comment16;
	}

	internal sealed class BuilderLayoutLineSite
	{
		protected internal static readonly BuilderLayoutLineSite parentLock;
	}

	internal sealed class BuilderLineSite
	{
		internal static readonly BuilderLineSite parentLock;

		/// <summary>
		/// Reads the whole file into one string. Encoding is detected from a byte order mark,
		/// falling back to UTF-8 without one, so a large file is held fully in memory.
		/// </summary>
		internal static string ChangeCommand(string path) => System.IO.File.ReadAllText(path);
	}

	internal sealed class BuilderListLineSite
	{
		protected internal static readonly BuilderListLineSite parentLock;
	}

	internal sealed class BuilderLoader
	{
		protected internal static readonly BuilderLoader parentLock;

		/// <summary>
		/// Appends to the end of the list, keeping duplicates and nulls when T allows them. The
		/// backing array grows by doubling when it fills.
		/// </summary>
		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
	}

	internal sealed class BuilderLoaderLineSite
	{
		protected internal static readonly BuilderLoaderLineSite parentLock;
	}

	/// <summary>
	/// Three members with explicit consecutive values 1950, 1951 and 1952. Code that stores or
	/// compares these numbers depends on the exact values, not on member order.
	/// </summary>
	internal enum BuilderManager
	{
		parentLock    = 1950,
		outputList    = 1951,
		windowLength  = 1952,
	}

	internal sealed class BuilderManagerLineSite
	{
		internal static readonly BuilderManagerLineSite parentLock;
	}

	internal sealed class BuilderOptionsLineSite
	{
		internal static readonly BuilderOptionsLineSite parentLock;
	}

	internal sealed class BuilderOptionsWindowAttribute
	{
		protected internal static readonly BuilderOptionsWindowAttribute parentLock;
	}

	internal sealed class BuilderProviderLineSite
	{
		internal static readonly BuilderProviderLineSite parentLock;
	}

	internal sealed class BuilderQueue
	{
		internal static readonly BuilderQueue parentLock;
	}

	internal sealed class BuilderQueueLineSite
	{
		internal static readonly BuilderQueueLineSite parentLock;

		/// <summary>
		/// Formats one byte with a standard or custom numeric format. For example, value 10 with
		/// "X2" gives "0A", while "x" gives "a". An unsupported format string raises
		/// FormatException.
		/// </summary>
		internal static string ChangeCommand(ref byte value, string format) => value.ToString(format);
	}

	internal sealed class BuilderResolver
	{
		protected internal static readonly BuilderResolver parentLock;

		/// <summary>
		/// BinaryWriter always writes a short as two bytes, low byte first. For example, 258
		/// (0x0102) is written as 0x02 then 0x01, which is the layout ClientAttribute.ChangeCommand
		/// reads back on little-endian machines.
		/// </summary>
		internal static void ChangeCommand(System.IO.BinaryWriter writer, short value) => writer.Write(value);
	}

	internal sealed class BuilderResolverLineSite
	{
		internal static readonly BuilderResolverLineSite parentLock;
	}

	internal sealed class BuilderScopeLineSite
	{
		protected internal static readonly BuilderScopeLineSite parentLock;
	}

	internal sealed class BuilderSerializer
	{
		protected internal static readonly BuilderSerializer parentLock;
	}

	internal sealed class BuilderSerializerLineSite
	{
		protected internal static readonly BuilderSerializerLineSite parentLock;
	}

	internal sealed class BuilderServiceLineSite
	{
		protected internal static readonly BuilderServiceLineSite parentLock;
	}

	internal sealed class BuilderServiceWindowAttribute
	{
		internal static readonly BuilderServiceWindowAttribute parentLock;
	}

	internal sealed class BuilderSetLineSite
	{
		protected internal static readonly BuilderSetLineSite parentLock;
	}

	internal sealed class BuilderSettings
	{
		protected internal static readonly BuilderSettings parentLock;

		/// <summary>
		/// Creates a decryptor from the algorithm's current Key, IV, Mode and Padding. Those must
		/// be set before this call, because changing them afterwards does not affect an already
		/// created transform.
		/// </summary>
		internal static System.Security.Cryptography.ICryptoTransform ChangeCommand(System.Security.Cryptography.SymmetricAlgorithm algorithm) => algorithm.CreateDecryptor();
	}

	internal sealed class BuilderSettingsLineSite
	{
		protected internal static readonly BuilderSettingsLineSite parentLock;
	}

	internal sealed class BuilderSite
	{
		internal static readonly BuilderSite parentLock;

		/// <summary>
		/// GDI+ requires the stream to stay open for the whole life of the returned Image. Closing
		/// it early can cause later draws or saves to fail. Data that is not a recognised image
		/// raises ArgumentException.
		/// </summary>
		internal static System.Drawing.Image ChangeCommand(System.IO.Stream stream) => System.Drawing.Image.FromStream(stream);
	}

	internal sealed class BuilderSiteLineSite
	{
		protected internal static readonly BuilderSiteLineSite parentLock;
	}

	internal sealed class BuilderStack
	{
		protected internal static readonly BuilderStack parentLock;
	}

	internal sealed class BuilderStackLineSite
	{
		protected internal static readonly BuilderStackLineSite parentLock;
	}

	internal sealed class BuilderStream
	{
		protected internal static readonly BuilderStream parentLock;
		/// <summary>
		/// Second static field of the same type; like parentLock it is never assigned within this
		/// class.
		/// </summary>
		internal static readonly BuilderStream outputList;

		/// <summary>
		/// Scans the string character by character with ordinal comparison and stops at the first
		/// match. For example, "a:b" with ':' gives true. A null string makes the LINQ call throw
		/// ArgumentNullException.
		/// </summary>
		internal static bool AddAspect(string value, char c) => System.Linq.Enumerable.Contains(value, c);
	}

	internal sealed class BuilderStreamLineSite
	{
		internal static readonly BuilderStreamLineSite parentLock;
	}

	internal sealed class BuilderTableLineSite
	{
		internal static readonly BuilderTableLineSite parentLock;
	}

	internal sealed class BuilderTokenLineSite
	{
		protected internal static readonly BuilderTokenLineSite parentLock;
	}

	internal sealed class BuilderTokenWindowAttribute
	{
		internal static readonly BuilderTokenWindowAttribute parentLock;

		/// <summary>
		/// Returns the platform and version the runtime reports for the current process. On newer
		/// Windows the reported version can depend on the application manifest.
		/// </summary>
		internal static System.OperatingSystem ChangeCommand() => System.Environment.OSVersion;
	}

	internal sealed class BuilderTreeLineSite
	{
		protected internal static readonly BuilderTreeLineSite parentLock;
	}

	internal sealed class BuilderTreeWindowAttribute
	{
		internal static readonly BuilderTreeWindowAttribute parentLock;
	}

	internal sealed class BuilderTypeLineSite
	{
		protected internal static readonly BuilderTypeLineSite parentLock;
	}

	internal sealed class Client
	{
		protected internal static readonly Client parentLock;

		/// <summary>
		/// Returns the list view's live item collection, not a copy, so adding or removing through
		/// it updates the control immediately.
		/// </summary>
		internal static System.Windows.Forms.ListView.ListViewItemCollection ChangeCommand(System.Windows.Forms.ListView listView) => listView.Items;
	}

	internal sealed class ClientAttribute
	{
		internal static readonly ClientAttribute parentLock;

		/// <summary>
		/// Reads two bytes starting at startIndex in the machine's byte order. On little-endian
		/// hardware, {0x02, 0x01} at index 0 yields 258. A startIndex past Length minus 2 raises
		/// ArgumentException or ArgumentOutOfRangeException.
		/// </summary>
		internal static short ChangeCommand(byte[] value, int startIndex) => System.BitConverter.ToInt16(value, startIndex);
	}

	internal sealed class ClientAttributeLineSite
	{
		protected internal static readonly ClientAttributeLineSite parentLock;
	}

	internal sealed class ClientCollection
	{
		protected internal static readonly ClientCollection parentLock;

		/// <summary>
		/// Returns the index of the tab page involved in a Selecting, Selected, Deselecting or
		/// Deselected event, as carried by the event arguments.
		/// </summary>
		internal static int ChangeCommand(System.Windows.Forms.TabControlCancelEventArgs e) => e.TabPageIndex;
	}

	internal sealed class ClientCollectionLineSite
	{
		protected internal static readonly ClientCollectionLineSite parentLock;
	}

	public enum ClientContext
	{
		parentLock,
		outputList,
		windowLength,
	}

	internal sealed class ClientContextLineSite
	{
		protected internal static readonly ClientContextLineSite parentLock;

		/// <summary>
		/// Asks a remoting-capable object for its lifetime lease object and returns it as object.
		/// Callers must cast the result themselves.
		/// </summary>
		internal static object ChangeCommand(System.MarshalByRefObject obj) => obj.GetLifetimeService();
	}

	internal sealed class ClientConverterLineSite
	{
		protected internal static readonly ClientConverterLineSite parentLock;
	}

	internal sealed class ClientDesignerLineSite
	{
		protected internal static readonly ClientDesignerLineSite parentLock;
	}

	internal sealed class ClientDictionaryLineSite
	{
		internal static readonly ClientDictionaryLineSite parentLock;
	}

	internal sealed class ClientDictionaryWindowAttribute
	{
		protected internal static readonly ClientDictionaryWindowAttribute parentLock;

		/// <summary>
		/// Reads a WMI property by name through the object's indexer. The value comes back boxed as
		/// object and may be null when the property has no value, so callers must cast and
		/// null-check it.
		/// </summary>
		internal static object ChangeCommand(System.Management.ManagementBaseObject obj, string propertyName) => obj[propertyName];
	}

	internal sealed class ClientEditor
	{
		protected internal static readonly ClientEditor parentLock;
	}

	internal sealed class ClientEditorLineSite
	{
		internal static readonly ClientEditorLineSite parentLock;
	}

	internal sealed class ClientEventArgs
	{
		protected internal static readonly ClientEventArgs parentLock;

		/// <summary>
		/// Appends in place and returns the same builder instance, which allows chained calls. A
		/// null value appends nothing.
		/// </summary>
		internal static System.Text.StringBuilder ChangeCommand(System.Text.StringBuilder builder, string value) => builder.Append(value);
	}

	internal sealed class ClientFactory
	{
		protected internal static readonly ClientFactory parentLock;

		/// <summary>
		/// Returns the control's Name, which can be an empty string when none was assigned.
		/// </summary>
		internal static string ChangeCommand(System.Windows.Forms.Control control) => control.Name;
	}
	internal sealed class ClientFactoryLineSite
	{
		protected internal static readonly ClientFactoryLineSite parentLock;
	}

	internal sealed class ClientHelper
	{
		protected internal static readonly ClientHelper parentLock;

		/// <summary>
		/// Same forwarding as BuilderLoader.ChangeCommand: the item goes to the end of the list and
		/// duplicates are kept.
		/// </summary>
		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
	}

	internal sealed class ClientHelperLineSite
	{
		internal static readonly ClientHelperLineSite parentLock;
	}

	/// <summary>
	/// Two members with implicit values 0 and 1.
	/// </summary>
	internal enum ClientInfo
	{
		parentLock,
		outputList,
	}

	internal sealed class ClientInfoLineSite
	{
		internal static readonly ClientInfoLineSite parentLock;
	}

	internal sealed class ClientInvoker
	{
		protected internal static readonly ClientInvoker parentLock;

		/// <summary>
		/// Advances the enumerator and reports whether an element is now available. It must be
		/// called once before the first Current read, and it returns false after the last element.
		/// </summary>
		internal static bool ChangeCommand(System.Collections.IEnumerator enumerator) => enumerator.MoveNext();
	}

	internal sealed class ClientInvokerLineSite
	{
		internal static readonly ClientInvokerLineSite parentLock;
	}

	internal sealed class ClientLayoutLineSite
	{
		protected internal static readonly ClientLayoutLineSite parentLock;
	}

	internal sealed class ClientLineSite
	{
		protected internal static readonly ClientLineSite parentLock;
	}

	internal sealed class ClientList
	{
		protected internal static readonly ClientList parentLock;

		/// <summary>
		/// Copies the list into a new array of exactly Count elements, so an empty list gives a
		/// zero-length array. Later changes to the list do not show in the array.
		/// </summary>
		internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
	}

	internal sealed class ClientListLineSite
	{
		internal static readonly ClientListLineSite parentLock;
	}

	internal sealed class ClientLoader
	{
		protected internal static readonly ClientLoader parentLock;
	}

	internal sealed class ClientLoaderLineSite
	{
		internal static readonly ClientLoaderLineSite parentLock;

		/// <summary>
		/// Returns local wall-clock time with Kind set to Local. Two readings can jump backwards or
		/// forwards across a daylight-saving change.
		/// </summary>
		internal static System.DateTime ChangeCommand() => System.DateTime.Now;
	}

	internal sealed class ClientManagerLineSite
	{
		protected internal static readonly ClientManagerLineSite parentLock;

		/// <summary>
		/// Indexer assignment either adds the key or overwrites its existing value. Unlike
		/// Dictionary.Add it never throws on a duplicate key, but a null key still throws
		/// ArgumentNullException.
		/// </summary>
		internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary[key] = value;
	}

	internal sealed class ClientManagerWindowAttribute
	{
		protected internal static readonly ClientManagerWindowAttribute parentLock;
	}

	internal sealed class ClientOptionsLineSite
	{
		internal static readonly ClientOptionsLineSite parentLock;
	}

	internal sealed class ClientProviderLineSite
	{
		internal static readonly ClientProviderLineSite parentLock;
	}

	internal sealed class ClientQueueLineSite
	{
		internal static readonly ClientQueueLineSite parentLock;
	}

	/// <summary>
	/// Callback taking an OptionsManager and returning an int, the same shape as
	/// ConditionEventArgs.ChangeCommand.
	/// </summary>
	public delegate int ClientResolver(OptionsManager mp);

	internal sealed class ClientResolverLineSite
	{
		internal static readonly ClientResolverLineSite parentLock;
	}

	internal sealed class ClientScope
	{
		internal static readonly ClientScope parentLock;

		/// <summary>
		/// Formats only the time portion using the current culture's short time pattern, so the
		/// text differs between machines with different regional settings.
		/// </summary>
		internal static string ChangeCommand(ref System.DateTime dateTime) => dateTime.ToShortTimeString();
	}

	internal sealed class ClientScopeLineSite
	{
		internal static readonly ClientScopeLineSite parentLock;
	}

	internal sealed class ClientSerializer
	{
		internal static readonly ClientSerializer parentLock;

		/// <summary>
		/// Creates the exception but does not throw it; the caller must write throw with the
		/// result.
		/// </summary>
		internal static System.NotSupportedException ChangeCommand() => new System.NotSupportedException();
	}

	internal sealed class ClientSerializerLineSite
	{
		protected internal static readonly ClientSerializerLineSite parentLock;
	}

	internal sealed class ClientService
	{
		protected internal static readonly ClientService parentLock;

		/// <summary>
		/// Sets the list view's border style, which affects only its frame drawing.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ListView listView, System.Windows.Forms.BorderStyle value) => listView.BorderStyle = value;
	}

	internal sealed class ClientServiceLineSite
	{
		internal static readonly ClientServiceLineSite parentLock;
	}

	internal sealed class ClientSet
	{
		protected internal static readonly ClientSet parentLock;
	}

	internal sealed class ClientSetLineSite
	{
		protected internal static readonly ClientSetLineSite parentLock;
	}

	internal sealed class ClientSettings
	{
		protected internal static readonly ClientSettings parentLock;
	}

	internal sealed class ClientSettingsLineSite
	{
		protected internal static readonly ClientSettingsLineSite parentLock;

		/// <summary>
		/// Returns a double in the half-open range from 0.0 up to, but never reaching, 1.0. Sharing
		/// one Random instance across threads without locking can corrupt its state.
		/// </summary>
		internal static double ChangeCommand(System.Random random) => random.NextDouble();
	}

	internal sealed class ClientSiteLineSite
	{
		protected internal static readonly ClientSiteLineSite parentLock;
	}

	internal sealed class ClientStack
	{
		internal static readonly ClientStack parentLock;

		/// <summary>
		/// Returns the predefined opaque white, with alpha, red, green and blue all 255.
		/// </summary>
		internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.White;
	}

	internal sealed class ClientStackLineSite
	{
		internal static readonly ClientStackLineSite parentLock;
	}

	internal sealed class ClientStreamLineSite
	{
		internal static readonly ClientStreamLineSite parentLock;
	}

	internal sealed class ClientStreamWindowAttribute
	{
		internal static readonly ClientStreamWindowAttribute parentLock;
	}

	internal sealed class ClientTable
	{
		internal static readonly ClientTable parentLock;

		/// <summary>
		/// Converts the pointer to a 32-bit int. On a 64-bit process a value beyond the int range
		/// raises OverflowException instead of being truncated.
		/// </summary>
		internal static int ChangeCommand(ref System.IntPtr value) => value.ToInt32();
	}

	internal sealed class ClientTableLineSite
	{
		protected internal static readonly ClientTableLineSite parentLock;
	}

	internal sealed class ClientToken
	{
		internal static readonly ClientToken parentLock;
	}

	internal sealed class ClientTokenLineSite
	{
		protected internal static readonly ClientTokenLineSite parentLock;
	}

	internal sealed class ClientTreeLineSite
	{
		internal static readonly ClientTreeLineSite parentLock;
	}

	internal sealed class ClientType
	{
		internal static readonly ClientType parentLock;

		/// <summary>
		/// Queues the callback to run on a thread-pool thread with a null state argument, and
		/// returns true once it is queued. The callback runs off the UI thread, so any control it
		/// touches must be reached through Invoke or BeginInvoke.
		/// </summary>
		internal static bool ChangeCommand(System.Threading.WaitCallback callBack) => System.Threading.ThreadPool.QueueUserWorkItem(callBack);
	}

	internal sealed class ClientTypeLineSite
	{
		internal static readonly ClientTypeLineSite parentLock;
	}

	internal sealed class Command
	{
		internal static readonly Command parentLock;

		/// <summary>
		/// Size is a struct, so the ref parameter is what lets the new width land in the caller's
		/// variable. Without ref, only a copy would change and the caller would see no effect.
		/// </summary>
		internal static void ChangeCommand(ref System.Drawing.Size size, int value) => size.Width = value;
	}

	internal sealed class CommandAttribute
	{
		internal static readonly CommandAttribute parentLock;

		/// <summary>
		/// Returns the shared wait cursor instance. It should not be disposed by callers.
		/// </summary>
		internal static System.Windows.Forms.Cursor ChangeCommand() => System.Windows.Forms.Cursors.WaitCursor;
	}

	internal sealed class CommandAttributeLineSite
	{
		internal static readonly CommandAttributeLineSite parentLock;
	}

	internal sealed class CommandCollection
	{
		internal static readonly CommandCollection parentLock;
	}

	internal sealed class CommandCollectionLineSite
	{
		protected internal static readonly CommandCollectionLineSite parentLock;
	}

	internal sealed class CommandContextLineSite
	{
		protected internal static readonly CommandContextLineSite parentLock;
	}

	internal sealed class CommandConverter
	{
		internal static readonly CommandConverter parentLock;
	}

	internal sealed class CommandConverterLineSite
	{
		protected internal static readonly CommandConverterLineSite parentLock;
	}

	internal sealed class CommandDesignerLineSite
	{
		protected internal static readonly CommandDesignerLineSite parentLock;
	}

	internal sealed class CommandDesignerWindowAttribute
	{
		protected internal static readonly CommandDesignerWindowAttribute parentLock;
	}

	internal sealed class CommandDictionaryLineSite
	{
		internal static readonly CommandDictionaryLineSite parentLock;

		/// <summary>
		/// Returns the hour component, always from 0 to 23, without any time zone conversion.
		/// </summary>
		internal static int ChangeCommand(ref System.DateTime dateTime) => dateTime.Hour;
	}

	internal sealed class CommandDictionaryWindowAttribute
	{
		internal static readonly CommandDictionaryWindowAttribute parentLock;

		/// <summary>
		/// Parses text in base 2, 8, 10 or 16. For example, "ff" in base 16 gives 255 and "101" in
		/// base 2 gives 5. Base 16 also accepts a leading "0x", a value above 255 raises
		/// OverflowException, and any other base raises ArgumentException.
		/// </summary>
		internal static byte ChangeCommand(string value, int fromBase) => System.Convert.ToByte(value, fromBase);
	}

	internal sealed class CommandEditor
	{
		protected internal static readonly CommandEditor parentLock;

		/// <summary>
		/// Stores an arbitrary object on the control's Tag. Windows Forms never reads it, so its
		/// meaning rests entirely with the callers.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, object value) => control.Tag = value;
	}

	internal sealed class CommandEditorLineSite
	{
		internal static readonly CommandEditorLineSite parentLock;
	}

	internal sealed class CommandEventArgsLineSite
	{
		internal static readonly CommandEventArgsLineSite parentLock;
	}

	/// <summary>
	/// A native callback signature that takes one pointer and uses the cdecl calling convention.
	/// Any instance handed to native code must stay referenced from managed code for as long as
	/// native code may call it, or the garbage collector can free it.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void CommandFactory(IntPtr context);

	internal sealed class CommandFactoryLineSite
	{
		internal static readonly CommandFactoryLineSite parentLock;

		/// <summary>
		/// Rounds to the nearest integer with ties going to the even neighbour. For example, 2.5
		/// gives 2, 3.5 gives 4 and -1.5 gives -2. NaN or values outside the int range raise
		/// OverflowException.
		/// </summary>
		internal static int ChangeCommand(double value) => System.Convert.ToInt32(value);
	}

	internal sealed class CommandHelper
	{
		protected internal static readonly CommandHelper parentLock;
	}

	internal sealed class CommandHelperLineSite
	{
		protected internal static readonly CommandHelperLineSite parentLock;
	}

	internal sealed class CommandInfo
	{
		internal static readonly CommandInfo parentLock;

		/// <summary>
		/// Formats only the date portion with the current culture's short date pattern, so the
		/// output differs by regional settings.
		/// </summary>
		internal static string ChangeCommand(ref System.DateTime dateTime) => dateTime.ToShortDateString();
	}

	internal sealed class CommandInfoLineSite
	{
		internal static readonly CommandInfoLineSite parentLock;
	}

	internal sealed class CommandInvokerLineSite
	{
		internal static readonly CommandInvokerLineSite parentLock;
	}

	internal sealed class CommandLayoutLineSite
	{
		internal static readonly CommandLayoutLineSite parentLock;
	}

	internal sealed class CommandLineSite
	{
		protected internal static readonly CommandLineSite parentLock;

		/// <summary>
		/// Returns the element's full name, namespace included. Comparing it with a bare string
		/// therefore matches only elements that have no namespace.
		/// </summary>
		internal static System.Xml.Linq.XName ChangeCommand(System.Xml.Linq.XElement element) => element.Name;
	}

	/// <summary>
	/// A read-only person record keyed by a 64-bit ROWID, with every other field, including
	/// Birthday, exposed as a string. Implementers must decide how an absent field is represented.
	/// </summary>
	public interface CommandList
	{
		long ROWID { get; }
		string Prefix { get; }
		string First { get; }
		string Middle { get; }
		string Last { get; }
		string Suffix { get; }
		string Nickname { get; }
		string Organization { get; }
		string Department { get; }
		string JobTitle { get; }
		string Note { get; }
		string Birthday { get; }
	}

	internal sealed class CommandListLineSite
	{
		protected internal static readonly CommandListLineSite parentLock;
	}

	internal sealed class CommandListWindowAttribute
	{
		protected internal static readonly CommandListWindowAttribute parentLock;
	}

	internal sealed class CommandLoaderLineSite
	{
		protected internal static readonly CommandLoaderLineSite parentLock;
	}

	internal sealed class CommandManagerLineSite
	{
		protected internal static readonly CommandManagerLineSite parentLock;
	}

	internal sealed class CommandOptions
	{
		internal static readonly CommandOptions parentLock;

		/// <summary>
		/// Hands back the byte array held by MemoryTree.mobilecalc_jpg as is, without copying it
		/// here.
		/// </summary>
		internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilecalc_jpg;
	}

	internal sealed class CommandOptionsLineSite
	{
		internal static readonly CommandOptionsLineSite parentLock;
	}

	internal sealed class CommandProviderLineSite
	{
		protected internal static readonly CommandProviderLineSite parentLock;
	}

	internal sealed class CommandQueueLineSite
	{
		internal static readonly CommandQueueLineSite parentLock;
	}

	internal sealed class CommandQueueWindowAttribute
	{
		internal static readonly CommandQueueWindowAttribute parentLock;
	}

	internal sealed class CommandResolverLineSite
	{
		internal static readonly CommandResolverLineSite parentLock;
	}

	internal sealed class CommandResolverWindowAttribute
	{
		internal static readonly CommandResolverWindowAttribute parentLock;

		/// <summary>
		/// Reads the submit member of the given DeviceService. A null owner raises
		/// NullReferenceException.
		/// </summary>
		internal static global::a.FormService ChangeCommand(global::a.DeviceService owner) => owner.submit;
	}

	internal sealed class CommandScope
	{
		protected internal static readonly CommandScope parentLock;
	}

	internal sealed class CommandScopeLineSite
	{
		protected internal static readonly CommandScopeLineSite parentLock;
	}

	internal sealed class CommandSerializer
	{
		protected internal static readonly CommandSerializer parentLock;

		/// <summary>
		/// Assigning an ImageListStreamer replaces the image list's whole contents with the images
		/// serialized in that stream.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ImageList imageList, System.Windows.Forms.ImageListStreamer value) => imageList.ImageStream = value;
	}

	internal sealed class CommandSerializerLineSite
	{
		internal static readonly CommandSerializerLineSite parentLock;
	}

	internal sealed class CommandServiceLineSite
	{
		internal static readonly CommandServiceLineSite parentLock;
	}

	internal sealed class CommandServiceWindowAttribute
	{
		protected internal static readonly CommandServiceWindowAttribute parentLock;
	}

	internal sealed class CommandSet
	{
		internal static readonly CommandSet parentLock;

		/// <summary>
		/// On .NET Framework this overload uses shell execution, so a document path opens in its
		/// associated program. It can return null when no new process is started, so callers must
		/// check before using the result.
		/// </summary>
		internal static System.Diagnostics.Process ChangeCommand(string fileName) => System.Diagnostics.Process.Start(fileName);
	}

	internal sealed class CommandSetLineSite
	{
		protected internal static readonly CommandSetLineSite parentLock;
	}

	internal sealed class CommandSettings
	{
		internal static readonly CommandSettings parentLock;
	}

	internal sealed class CommandSettingsLineSite
	{
		protected internal static readonly CommandSettingsLineSite parentLock;
	}

	internal sealed class CommandSite
	{
		internal static readonly CommandSite parentLock;
	}

	internal sealed class CommandSiteLineSite
	{
		protected internal static readonly CommandSiteLineSite parentLock;
	}

	internal sealed class CommandStack
	{
		protected internal static readonly CommandStack parentLock;

		/// <summary>
		/// Returns the text from startIndex to the end. For example, "abcdef" with 2 gives "cdef"
		/// and with 6 gives an empty string. An index above Length raises
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static string ChangeCommand(string value, int startIndex) => value.Substring(startIndex);
	}

	internal sealed class CommandStackLineSite
	{
		protected internal static readonly CommandStackLineSite parentLock;
	}

	internal sealed class CommandStreamLineSite
	{
		protected internal static readonly CommandStreamLineSite parentLock;
	}

	internal sealed class CommandStreamWindowAttribute
	{
		internal static readonly CommandStreamWindowAttribute parentLock;
	}

	internal sealed class CommandTable
	{
		protected internal static readonly CommandTable parentLock;

		/// <summary>
		/// Returns how many elements the list currently holds, which is not its capacity.
		/// </summary>
		internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Count;
	}

	internal sealed class CommandTableLineSite
	{
		internal static readonly CommandTableLineSite parentLock;
	}

	/// <summary>
	/// Bit flags: parentLock is 0, outputList is 1, windowLength is 2 and colorAvailable is 4.
	/// keywordsDisposed is 3, the combination of outputList and windowLength, so testing it with
	/// HasFlag is true only when both of those bits are set.
	/// </summary>
	[Flags]
	public enum CommandToken
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable = 4,
		keywordsDisposed = outputList | windowLength,
	}

	internal sealed class CommandTokenLineSite
	{
		protected internal static readonly CommandTokenLineSite parentLock;
	}

	internal sealed class CommandTree
	{
		protected internal static readonly CommandTree parentLock;

		/// <summary>
		/// Writes an unsigned 16-bit value as two bytes, low byte first. For example, 65535 becomes
		/// 0xFF 0xFF and 256 becomes 0x00 0x01.
		/// </summary>
		internal static void ChangeCommand(System.IO.BinaryWriter writer, ushort value) => writer.Write(value);
	}

	internal sealed class CommandTreeLineSite
	{
		protected internal static readonly CommandTreeLineSite parentLock;
	}

	internal sealed class CommandTypeLineSite
	{
		internal static readonly CommandTypeLineSite parentLock;
	}

	internal sealed class Component
	{
		protected internal static readonly Component parentLock;
	}

	internal sealed class ComponentAttributeLineSite
	{
		protected internal static readonly ComponentAttributeLineSite parentLock;
	}

	internal sealed class ComponentCollectionLineSite
	{
		protected internal static readonly ComponentCollectionLineSite parentLock;
	}

	internal sealed class ComponentContext
	{
		protected internal static readonly ComponentContext parentLock;
	}

	internal sealed class ComponentContextLineSite
	{
		protected internal static readonly ComponentContextLineSite parentLock;

		/// <summary>
		/// Hashes buffer with the algorithm named by halg and checks that hash against signature
		/// using the RSA public key. halg may be a name string, a HashAlgorithm instance or its
		/// Type. A mismatch returns false rather than throwing.
		/// </summary>
		internal static bool ChangeCommand(System.Security.Cryptography.RSACryptoServiceProvider rsa, byte[] buffer, object halg, byte[] signature) => rsa.VerifyData(buffer, halg, signature);
	}

	internal sealed class ComponentConverterLineSite
	{
		internal static readonly ComponentConverterLineSite parentLock;
	}

	internal sealed class ComponentConverterWindowAttribute
	{
		internal static readonly ComponentConverterWindowAttribute parentLock;
	}

	internal sealed class ComponentDesigner
	{
		internal static readonly ComponentDesigner parentLock;

		/// <summary>
		/// Returns the key of a key/value pair. It is passed by ref only to avoid copying the
		/// struct.
		/// </summary>
		internal static TKey ChangeCommand<TKey, TValue>(ref System.Collections.Generic.KeyValuePair<TKey, TValue> pair) => pair.Key;
	}

	internal sealed class ComponentDesignerLineSite
	{
		protected internal static readonly ComponentDesignerLineSite parentLock;
	}

	internal sealed class ComponentDictionary
	{
		internal static readonly ComponentDictionary parentLock;
		protected internal static readonly ComponentDictionary outputList;

		/// <summary>
		/// Returns the tab control's live page collection, so changes through it add or remove tabs
		/// on screen immediately.
		/// </summary>
		internal static System.Windows.Forms.TabControl.TabPageCollection ChangeCommand(System.Windows.Forms.TabControl tabControl) => tabControl.TabPages;

		/// <summary>
		/// Returns the same live collection as ChangeCommand above, so either can be used
		/// interchangeably.
		/// </summary>
		internal static System.Windows.Forms.TabControl.TabPageCollection AddAspect(System.Windows.Forms.TabControl tabControl) => tabControl.TabPages;
	}

	internal sealed class ComponentDictionaryLineSite
	{
		protected internal static readonly ComponentDictionaryLineSite parentLock;
	}

	internal sealed class ComponentEditor
	{
		protected internal static readonly ComponentEditor parentLock;

		/// <summary>
		/// Removes the element at index and shifts every later element down by one. For example,
		/// removing index 1 from [a, b, c] leaves [a, c]. An index outside 0 to Count minus 1
		/// raises ArgumentOutOfRangeException.
		/// </summary>
		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, int index) => list.RemoveAt(index);
	}

	internal sealed class ComponentEditorLineSite
	{
		protected internal static readonly ComponentEditorLineSite parentLock;
	}

	internal sealed class ComponentEventArgs
	{
		protected internal static readonly ComponentEventArgs parentLock;
		/// <summary>
		/// Second static field of the same type; like parentLock it is never assigned within this
		/// class.
		/// </summary>
		internal static readonly ComponentEventArgs outputList;
	}

	internal sealed class ComponentEventArgsLineSite
	{
		protected internal static readonly ComponentEventArgsLineSite parentLock;
	}

	internal sealed class ComponentFactory
	{
		protected internal static readonly ComponentFactory parentLock;
	}

	internal sealed class ComponentFactoryLineSite
	{
		protected internal static readonly ComponentFactoryLineSite parentLock;
	}

	/// <summary>
	/// Three members with implicit values 0, 1 and 2.
	/// </summary>
	public enum ComponentHelper
	{
		parentLock,
		outputList,
		windowLength,
	}

	internal sealed class ComponentHelperLineSite
	{
		internal static readonly ComponentHelperLineSite parentLock;
	}

	internal sealed class ComponentInfo
	{
		protected internal static readonly ComponentInfo parentLock;

		/// <summary>
		/// Adds handler to the form's Load event. Each call adds one more subscription, so calling
		/// it twice runs the handler twice when the form loads.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.Form form, System.EventHandler handler) => form.Load += handler;
	}

	internal sealed class ComponentInfoLineSite
	{
		internal static readonly ComponentInfoLineSite parentLock;

		/// <summary>
		/// Replaces, rather than adds to, the process-wide callback that ServicePointManager uses
		/// to accept or reject server certificates. Every later TLS connection made through that
		/// stack in the application domain is judged by it.
		/// </summary>
		internal static void ChangeCommand(System.Net.Security.RemoteCertificateValidationCallback callback) => System.Net.ServicePointManager.ServerCertificateValidationCallback = callback;
	}

	internal sealed class ComponentInvoker
	{
		protected internal static readonly ComponentInvoker parentLock;

		/// <summary>
		/// Sets the control's text, such as a form caption or label content. This raises
		/// TextChanged and can change autosized layout.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, string value) => control.Text = value;
	}

	internal sealed class ComponentInvokerLineSite
	{
		protected internal static readonly ComponentInvokerLineSite parentLock;
	}

	internal sealed class ComponentLayoutLineSite
	{
		internal static readonly ComponentLayoutLineSite parentLock;
	}

	internal sealed class ComponentLineSite
	{
		internal static readonly ComponentLineSite parentLock;
	}

	internal sealed class ComponentList
	{
		protected internal static readonly ComponentList parentLock;

		/// <summary>
		/// Tests for the key without fetching its value. Use it before
		/// ComponentService.ChangeCommand, whose indexer throws when the key is absent. A null key
		/// raises ArgumentNullException.
		/// </summary>
		internal static bool ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.ContainsKey(key);
	}

	internal sealed class ComponentListLineSite
	{
		protected internal static readonly ComponentListLineSite parentLock;
	}

	internal sealed class ComponentLoaderLineSite
	{
		internal static readonly ComponentLoaderLineSite parentLock;
	}

	internal sealed class ComponentManagerLineSite
	{
		protected internal static readonly ComponentManagerLineSite parentLock;
	}

	internal sealed class ComponentOptionsLineSite
	{
		protected internal static readonly ComponentOptionsLineSite parentLock;
	}

	internal sealed class ComponentProvider
	{
		protected internal static readonly ComponentProvider parentLock;
	}

	internal sealed class ComponentProviderLineSite
	{
		internal static readonly ComponentProviderLineSite parentLock;
	}

	internal sealed class ComponentQueue
	{
		protected internal static readonly ComponentQueue parentLock;

		/// <summary>
		/// Returns how many nodes the XML list holds. For lists returned by queries this can force
		/// the query to run fully.
		/// </summary>
		internal static int ChangeCommand(System.Xml.XmlNodeList list) => list.Count;
	}

	internal sealed class ComponentQueueLineSite
	{
		protected internal static readonly ComponentQueueLineSite parentLock;
	}

	internal sealed class ComponentResolver
	{
		protected internal static readonly ComponentResolver parentLock;
	}

	internal sealed class ComponentResolverLineSite
	{
		internal static readonly ComponentResolverLineSite parentLock;
	}

	internal sealed class ComponentScope
	{
		protected internal static readonly ComponentScope parentLock;
	}

	internal sealed class ComponentScopeLineSite
	{
		internal static readonly ComponentScopeLineSite parentLock;
	}

	internal sealed class ComponentSerializer
	{
		protected internal static readonly ComponentSerializer parentLock;

		/// <summary>
		/// Sets the space kept outside the control's bounds, which layout containers such as flow
		/// and table panels honour.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, System.Windows.Forms.Padding value) => control.Margin = value;
	}

	internal sealed class ComponentSerializerLineSite
	{
		internal static readonly ComponentSerializerLineSite parentLock;
	}

	internal sealed class ComponentService
	{
		protected internal static readonly ComponentService parentLock;

		/// <summary>
		/// Reads the value stored under key. A missing key raises KeyNotFoundException, so pair it
		/// with ComponentList.ChangeCommand or use TryGetValue.
		/// </summary>
		internal static TValue ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary[key];
	}

	internal sealed class ComponentServiceLineSite
	{
		protected internal static readonly ComponentServiceLineSite parentLock;
	}

	internal sealed class ComponentSetLineSite
	{
		protected internal static readonly ComponentSetLineSite parentLock;
	}

	internal sealed class ComponentSettings
	{
		protected internal static readonly ComponentSettings parentLock;
	}

	internal sealed class ComponentSettingsLineSite
	{
		protected internal static readonly ComponentSettingsLineSite parentLock;
	}

	internal sealed class ComponentSiteLineSite
	{
		protected internal static readonly ComponentSiteLineSite parentLock;
	}

	internal sealed class ComponentStack
	{
		protected internal static readonly ComponentStack parentLock;
	}

	internal sealed class ComponentStackLineSite
	{
		internal static readonly ComponentStackLineSite parentLock;
	}

	internal sealed class ComponentStreamLineSite
	{
		protected internal static readonly ComponentStreamLineSite parentLock;
	}

	internal sealed class ComponentStreamWindowAttribute
	{
		internal static readonly ComponentStreamWindowAttribute parentLock;
	}

	internal sealed class ComponentTableLineSite
	{
		internal static readonly ComponentTableLineSite parentLock;
	}

	internal sealed class ComponentTableWindowAttribute
	{
		protected internal static readonly ComponentTableWindowAttribute parentLock;

		/// <summary>
		/// Invokes the delegate synchronously on the calling thread with value. A null action
		/// raises NullReferenceException.
		/// </summary>
		internal static void ChangeCommand<T>(System.Action<T> action, T value) => action(value);
	}

	internal sealed class ComponentTokenLineSite
	{
		internal static readonly ComponentTokenLineSite parentLock;

		/// <summary>
		/// Formats the number with the general format, so only the provider's symbols, such as the
		/// negative sign, can change the result. For example, -42 usually gives "-42".
		/// </summary>
		internal static string ChangeCommand(ref long value, System.IFormatProvider provider) => value.ToString(provider);
	}

	internal sealed class ComponentTree
	{
		internal static readonly ComponentTree parentLock;
	}

	internal sealed class ComponentTreeLineSite
	{
		protected internal static readonly ComponentTreeLineSite parentLock;
	}

	internal sealed class ComponentTypeLineSite
	{
		internal static readonly ComponentTypeLineSite parentLock;
	}

	internal sealed class Condition
	{
		protected internal static readonly Condition parentLock;
	}

	internal sealed class ConditionAttributeLineSite
	{
		internal static readonly ConditionAttributeLineSite parentLock;

		/// <summary>
		/// Returns the value of a key/value pair. It is passed by ref only to avoid copying the
		/// struct.
		/// </summary>
		internal static TValue ChangeCommand<TKey, TValue>(ref System.Collections.Generic.KeyValuePair<TKey, TValue> pair) => pair.Value;
	}

	internal sealed class ConditionCollection
	{
		internal static readonly ConditionCollection parentLock;

		/// <summary>
		/// Same as ClientLoaderLineSite.ChangeCommand: local time with Kind set to Local.
		/// </summary>
		internal static System.DateTime ChangeCommand() => System.DateTime.Now;
	}

	internal sealed class ConditionCollectionLineSite
	{
		protected internal static readonly ConditionCollectionLineSite parentLock;
	}

	internal sealed class ConditionContext
	{
		protected internal static readonly ConditionContext parentLock;
	}

	internal sealed class ConditionContextLineSite
	{
		internal static readonly ConditionContextLineSite parentLock;
	}

	internal sealed class ConditionConverterLineSite
	{
		internal static readonly ConditionConverterLineSite parentLock;
	}

	internal sealed class ConditionDesignerLineSite
	{
		internal static readonly ConditionDesignerLineSite parentLock;

		/// <summary>
		/// Returns the wrapped type for a nullable type and null for anything else. For example,
		/// typeof(int?) gives typeof(int), while typeof(int) gives null.
		/// </summary>
		internal static System.Type ChangeCommand(System.Type nullableType) => System.Nullable.GetUnderlyingType(nullableType);
	}

	/// <summary>
	/// Contract with two actions, two read-only arrays and one settable 64-bit counter. AddAspect
	/// takes a string array and a ulong array side by side, matching the shapes of EditTreeNode and
	/// BatchBuildBuilder.
	/// </summary>
	public interface ConditionDictionary
	{
		void ChangeCommand();
		void AddAspect(string[] p0, ulong[] p1);
		string[] EditTreeNode { get; }
		ulong[] BatchBuildBuilder { get; }
		ulong QuoteMenuItem { get; set; }
	}

	internal sealed class ConditionDictionaryLineSite
	{
		internal static readonly ConditionDictionaryLineSite parentLock;

		/// <summary>
		/// Wraps the stream in a reader that assumes UTF-8 unless a byte order mark says otherwise.
		/// Disposing the reader also closes the underlying stream.
		/// </summary>
		internal static System.IO.StreamReader ChangeCommand(System.IO.Stream stream) => new System.IO.StreamReader(stream);
	}

	internal sealed class ConditionEditorLineSite
	{
		internal static readonly ConditionEditorLineSite parentLock;
	}

	internal sealed class ConditionEditorWindowAttribute
	{
		protected internal static readonly ConditionEditorWindowAttribute parentLock;
	}

	/// <summary>
	/// Contract with an int-returning operation on OptionsManager, matching the ClientResolver
	/// delegate, and a void operation that takes a System.Drawing Icon.
	/// </summary>
	public interface ConditionEventArgs
	{
		int ChangeCommand( OptionsManager p0 );
		void UnregisterWindow( Icon p0 );
	}

	internal sealed class ConditionEventArgsLineSite
	{
		internal static readonly ConditionEventArgsLineSite parentLock;
	}

	internal sealed class ConditionFactory
	{
		protected internal static readonly ConditionFactory parentLock;
	}

	internal sealed class ConditionFactoryLineSite
	{
		protected internal static readonly ConditionFactoryLineSite parentLock;
	}

	internal sealed class ConditionHelper
	{
		protected internal static readonly ConditionHelper parentLock;
	}

	internal sealed class ConditionHelperLineSite
	{
		protected internal static readonly ConditionHelperLineSite parentLock;
	}

	internal sealed class ConditionInfo
	{
		internal static readonly ConditionInfo parentLock;
	}

	internal sealed class ConditionInfoLineSite
	{
		protected internal static readonly ConditionInfoLineSite parentLock;
	}

	internal sealed class ConditionInvokerLineSite
	{
		protected internal static readonly ConditionInvokerLineSite parentLock;
	}

	internal sealed class ConditionLayoutLineSite
	{
		internal static readonly ConditionLayoutLineSite parentLock;
	}

	internal sealed class ConditionLineSite
	{
		internal static readonly ConditionLineSite parentLock;
	}

	internal sealed class ConditionList
	{
		internal static readonly ConditionList parentLock;
	}

	internal sealed class ConditionListLineSite
	{
		internal static readonly ConditionListLineSite parentLock;

		/// <summary>
		/// Lists files directly inside path only, without subdirectories, as paths that start with
		/// the given path. The order is not guaranteed, so sort if order matters. A missing
		/// directory raises DirectoryNotFoundException.
		/// </summary>
		internal static string[] ChangeCommand(string path) => System.IO.Directory.GetFiles(path);
	}

	internal sealed class ConditionLoaderLineSite
	{
		internal static readonly ConditionLoaderLineSite parentLock;
	}

	internal sealed class ConditionLoaderWindowAttribute
	{
		internal static readonly ConditionLoaderWindowAttribute parentLock;
	}

	internal sealed class ConditionManagerLineSite
	{
		protected internal static readonly ConditionManagerLineSite parentLock;
	}

	internal sealed class ConditionManagerWindowAttribute
	{
		protected internal static readonly ConditionManagerWindowAttribute parentLock;
	}

	/// <summary>
	/// Three members with implicit values 0, 1 and 2.
	/// </summary>
	public enum ConditionOptions
	{
		parentLock,
		outputList,
		windowLength,
	}

	internal sealed class ConditionOptionsLineSite
	{
		protected internal static readonly ConditionOptionsLineSite parentLock;
	}

	internal sealed class ConditionProviderLineSite
	{
		protected internal static readonly ConditionProviderLineSite parentLock;
	}

	internal sealed class ConditionQueue
	{
		internal static readonly ConditionQueue parentLock;
	}

	internal sealed class ConditionQueueLineSite
	{
		protected internal static readonly ConditionQueueLineSite parentLock;
	}

	internal sealed class ConditionResolver
	{
		internal static readonly ConditionResolver parentLock;
	}
}
