/*
 * Holds many small sealed classes, most of them a static readonly field plus one static method
 * that performs a single library call or member access. The calls cover strings, collections,
 * files, XML, hashing and cipher settings, Windows Forms controls, WMI queries and HTTP requests.
 * A few interfaces, enums and delegates are declared alongside. None of the methods keep state
 * between calls, so whatever ordering matters comes from the wrapped APIs. One example is setting
 * an XmlDocument's resolver before loading it, and another is checking a dictionary key before
 * indexing it.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using e;
using System.Drawing.Design;
using b;
using System.Security.Cryptography;

using System.Collections.Generic;

namespace a
{
	internal sealed class ResourceSiteLineSite
	{
		protected internal static readonly ResourceSiteLineSite parentLock;

		/// <summary>
		/// Assigning the property writes the request's Content-Type header, so it only reaches the
		/// server if this runs before the request is sent.
		/// </summary>
		internal static void ChangeCommand(System.Net.HttpWebRequest request, string contentType) => request.ContentType = contentType;
	}
}
namespace a
{
	internal sealed class ResourceStack
	{
		internal static readonly ResourceStack parentLock;
	}
}
namespace a
{
	internal sealed class ResourceStackLineSite
	{
		internal static readonly ResourceStackLineSite parentLock;

		internal static System.Uri ChangeCommand(string uriString) => new System.Uri(uriString);
	}
}
namespace a
{
	internal sealed class ResourceStream
	{
		protected internal static readonly ResourceStream parentLock;

		/// <summary>
		/// Values is a live view over the dictionary, not a snapshot. Later additions and removals
		/// show through it, and changing the dictionary while the view is being enumerated throws
		/// InvalidOperationException.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<TKey, TValue>.ValueCollection ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Values;
	}
}
namespace a
{
	internal sealed class ResourceStreamLineSite
	{
		internal static readonly ResourceStreamLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ResourceTable
	{
		protected internal static readonly ResourceTable parentLock;
	}
}
namespace a
{
	internal sealed class ResourceTableLineSite
	{
		protected internal static readonly ResourceTableLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ResourceToken
	{
		protected internal static readonly ResourceToken parentLock;

		/// <summary>
		/// CopyTo returns a FileInfo for the new copy, not for the source. When overwrite is false
		/// and destFileName already exists it throws IOException. When overwrite is true the
		/// existing file is replaced.
		/// </summary>
		internal static System.IO.FileInfo ChangeCommand(System.IO.FileInfo file, string destFileName, bool overwrite) => file.CopyTo(destFileName, overwrite);
	}
}
namespace a
{
	internal sealed class ResourceTokenLineSite
	{
		protected internal static readonly ResourceTokenLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Declares two read-only properties and an index-taking ShowFile method. Implementers decide
	/// what index refers to and which range is valid.
	/// </summary>
	public interface ResourceTree
	{
		VectorFactory FreeDomain
		{
			get;
		}

		StreamStream CleanToolbar
		{
			get;
		}
		void ShowFile(int index);
	}
}
namespace a
{
	internal sealed class ResourceTreeLineSite
	{
		protected internal static readonly ResourceTreeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ResourceTypeLineSite
	{
		protected internal static readonly ResourceTypeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ResourceTypeWindowAttribute
	{
		internal static readonly ResourceTypeWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class ResourceWindowAttribute
	{
		internal static readonly ResourceWindowAttribute parentLock;

		/// <summary>
		/// Reads NodeLoader.question_big on each call and returns that Image as it is, with no
		/// handling of its own.
		/// </summary>
		internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.question_big;
	}
}
namespace a
{
	internal sealed class Selection
	{
		internal static readonly Selection parentLock;

		/// <summary>
		/// List&lt;T&gt;.Enumerator is a struct, so it is taken by ref: reading Current then sees
		/// the caller's own enumerator position rather than a copy's. Before the first MoveNext, or
		/// after MoveNext has returned false, Current is default(T).
		/// </summary>
		internal static T ChangeCommand<T>(ref System.Collections.Generic.List<T>.Enumerator enumerator) => enumerator.Current;
	}
}
namespace a
{
	internal sealed class SelectionAttributeLineSite
	{
		protected internal static readonly SelectionAttributeLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Inherits every member of NetworkTree and adds EditTreeNode, which takes an AppData instance.
	/// The interface gives no rule about null.
	/// </summary>
	public interface SelectionCollection : NetworkTree
	{
		void EditTreeNode(ipbe.presenter.Data.AppData appData);
	}
}
namespace a
{
	internal sealed class SelectionCollectionLineSite
	{
		protected internal static readonly SelectionCollectionLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionCollectionWindowAttribute
	{
		internal static readonly SelectionCollectionWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class SelectionContextLineSite
	{
		internal static readonly SelectionContextLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionContextWindowAttribute
	{
		internal static readonly SelectionContextWindowAttribute parentLock;

		/// <summary>
		/// Constructing the searcher only stores the query text. WMI is contacted when Get is
		/// called on the result, so a malformed query surfaces there, not here.
		/// </summary>
		internal static System.Management.ManagementObjectSearcher ChangeCommand(string queryString) => new System.Management.ManagementObjectSearcher(queryString);
	}
}
namespace a
{
	internal sealed class SelectionConverter
	{
		internal static readonly SelectionConverter parentLock;

		/// <summary>
		/// Passes file and keyBag straight to the PlistVM constructor and returns the new instance.
		/// keyBag is typed object, so the compiler checks nothing about what is passed.
		/// </summary>
		internal static ipbe.presenter.PlistVM ChangeCommand(MenuItemAttribute file, object keyBag) => new ipbe.presenter.PlistVM(file, keyBag);
	}
}
namespace a
{
	internal sealed class SelectionConverterLineSite
	{
		protected internal static readonly SelectionConverterLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionDesignerLineSite
	{
		protected internal static readonly SelectionDesignerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionDictionary
	{
		protected internal static readonly SelectionDictionary parentLock;
	}
}
namespace a
{
	internal sealed class SelectionDictionaryLineSite
	{
		protected internal static readonly SelectionDictionaryLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionEditor
	{
		protected internal static readonly SelectionEditor parentLock;
	}
}
namespace a
{
	internal sealed class SelectionEditorLineSite
	{
		protected internal static readonly SelectionEditorLineSite parentLock;

		/// <summary>
		/// Error is null when the asynchronous operation finished without an exception. A caller
		/// that also needs to detect cancellation must check Cancelled separately, since a null
		/// here does not rule it out.
		/// </summary>
		internal static System.Exception ChangeCommand(System.ComponentModel.AsyncCompletedEventArgs args) => args.Error;
	}
}
namespace a
{
	internal sealed class SelectionEventArgs
	{
		internal static readonly SelectionEventArgs parentLock;
	}
}
namespace a
{
	internal sealed class SelectionEventArgsLineSite
	{
		protected internal static readonly SelectionEventArgsLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionFactoryLineSite
	{
		protected internal static readonly SelectionFactoryLineSite parentLock;
		internal static readonly SelectionFactoryLineSite outputList;
	}
}
namespace a
{
	internal sealed class SelectionHelper
	{
		protected internal static readonly SelectionHelper parentLock;

		/// <summary>
		/// Dispose is called directly, so a null argument raises NullReferenceException instead of
		/// being skipped.
		/// </summary>
		internal static void ChangeCommand(System.IDisposable disposable) => disposable.Dispose();
	}
}
namespace a
{
	internal sealed class SelectionHelperLineSite
	{
		protected internal static readonly SelectionHelperLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionInfo
	{
		protected internal static readonly SelectionInfo parentLock;
		internal static readonly SelectionInfo outputList;

		/// <summary>
		/// This method and ChangeCommand below have identical bodies. Substring throws
		/// ArgumentOutOfRangeException unless startIndex and length are non-negative and startIndex
		/// + length does not exceed value.Length. For "abcdef" with 2 and 3 the result is "cde",
		/// and a length of 0 gives an empty string.
		/// </summary>
		internal static string AddAspect(string value, int startIndex, int length) => value.Substring(startIndex, length);
		internal static string ChangeCommand(string value, int startIndex, int length) => value.Substring(startIndex, length);
	}
}
namespace a
{
	internal sealed class SelectionInfoLineSite
	{
		protected internal static readonly SelectionInfoLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Members have no explicit values, so they number 0 to 3 in declaration order. parentLock is 0
	/// and is therefore also what default(SelectionInvoker) yields.
	/// </summary>
	internal enum SelectionInvoker
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable
	}
}
namespace a
{
	internal sealed class SelectionInvokerLineSite
	{
		protected internal static readonly SelectionInvokerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionLayout
	{
		protected internal static readonly SelectionLayout parentLock;

		/// <summary>
		/// The resolver governs how external resources referenced by the XML, such as DTDs and
		/// entities, are fetched. It only affects loads that happen after this assignment, so it
		/// must be set before calling Load, for example through ServerTable.ChangeCommand.
		/// </summary>
		internal static void ChangeCommand(System.Xml.XmlDocument document, System.Xml.XmlResolver resolver) => document.XmlResolver = resolver;
	}
}
namespace a
{
	internal sealed class SelectionLayoutLineSite
	{
		protected internal static readonly SelectionLayoutLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionLineSite
	{
		protected internal static readonly SelectionLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionListLineSite
	{
		internal static readonly SelectionListLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionLoaderLineSite
	{
		protected internal static readonly SelectionLoaderLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionManager
	{
		protected internal static readonly SelectionManager parentLock;
	}
}
namespace a
{
	internal sealed class SelectionManagerLineSite
	{
		internal static readonly SelectionManagerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionOptionsLineSite
	{
		internal static readonly SelectionOptionsLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionOptionsWindowAttribute
	{
		internal static readonly SelectionOptionsWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class SelectionProviderLineSite
	{
		protected internal static readonly SelectionProviderLineSite parentLock;

		/// <summary>
		/// Returns the Last member of the CommandList instance as a string. A null person throws
		/// NullReferenceException.
		/// </summary>
		internal static string ChangeCommand(BackupExtractor.CommandList person) => person.Last;
	}
}
namespace a
{
	internal sealed class SelectionProviderWindowAttribute
	{
		protected internal static readonly SelectionProviderWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class SelectionQueue
	{
		internal static readonly SelectionQueue parentLock;

		/// <summary>
		/// Path.Combine inserts a separator between the parts only when needed. If path2 is rooted
		/// it wins outright: Combine(@"C:\a", "b") gives @"C:\a\b", but Combine(@"C:\a", @"C:\b")
		/// gives @"C:\b". A null part throws ArgumentNullException.
		/// </summary>
		internal static string ChangeCommand(string path1, string path2) => System.IO.Path.Combine(path1, path2);
	}
}
namespace a
{
	internal sealed class SelectionQueueLineSite
	{
		protected internal static readonly SelectionQueueLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionResolver
	{
		internal static readonly SelectionResolver parentLock;

		/// <summary>
		/// Returns the byte array exposed by MemoryTree.iconiCloud_png as it is.
		/// </summary>
		internal static byte[] ChangeCommand() => MemoryTree.iconiCloud_png;
	}
}
namespace a
{
	internal sealed class SelectionResolverLineSite
	{
		protected internal static readonly SelectionResolverLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionScope
	{
		internal static readonly SelectionScope parentLock;

		/// <summary>
		/// double.Parse without a culture argument uses the current thread culture and allows
		/// thousands separators. Under a culture whose decimal separator is a comma, "1.5" reads
		/// the dot as a group separator and yields 15, not 1.5. Text that is not a number throws
		/// FormatException.
		/// </summary>
		internal static double ChangeCommand(string s) => double.Parse(s);
	}
}
namespace a
{
	internal sealed class SelectionScopeLineSite
	{
		protected internal static readonly SelectionScopeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionSerializerLineSite
	{
		internal static readonly SelectionSerializerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionSerializerWindowAttribute
	{
		internal static readonly SelectionSerializerWindowAttribute parentLock;

		/// <summary>
		/// The constructor only binds to the WMI class path. Connecting to WMI and validating the
		/// path happen when members of the returned object are first used.
		/// </summary>
		internal static System.Management.ManagementClass ChangeCommand(string path) => new System.Management.ManagementClass(path);
	}
}
namespace a
{
	internal sealed class SelectionServiceLineSite
	{
		protected internal static readonly SelectionServiceLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionSetLineSite
	{
		internal static readonly SelectionSetLineSite parentLock;

		/// <summary>
		/// Assigns value to the record's has_recurrences member. Nothing here checks or converts
		/// the long.
		/// </summary>
		internal static void ChangeCommand(XmlFileManager record, long value) => record.has_recurrences = value;
	}
}
namespace a
{
	internal sealed class SelectionSetWindowAttribute
	{
		protected internal static readonly SelectionSetWindowAttribute parentLock;

		/// <summary>
		/// Sort uses Comparer&lt;T&gt;.Default and sorts in place. It throws
		/// InvalidOperationException if T has no IComparable implementation, and the order of equal
		/// elements is not guaranteed to be preserved.
		/// </summary>
		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Sort();
	}
}
namespace a
{
	internal sealed class SelectionSettingsLineSite
	{
		internal static readonly SelectionSettingsLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionSettingsWindowAttribute
	{
		internal static readonly SelectionSettingsWindowAttribute parentLock;

		/// <summary>
		/// How width is read depends on sizeType. With Absolute it is a pixel width, with Percent
		/// it is a share weighed against the other percent columns, and with AutoSize it is
		/// ignored.
		/// </summary>
		internal static System.Windows.Forms.ColumnStyle ChangeCommand(System.Windows.Forms.SizeType sizeType, float width) => new System.Windows.Forms.ColumnStyle(sizeType, width);
	}
}
namespace a
{
	internal sealed class SelectionSite
	{
		internal static readonly SelectionSite parentLock;

		/// <summary>
		/// Null entries in value are joined as empty strings, so joining "a", null and "c" with ",
		/// " gives "a, , c". A null array throws ArgumentNullException.
		/// </summary>
		internal static string ChangeCommand(string separator, string[] value) => string.Join(separator, value);
	}
}
namespace a
{
	internal sealed class SelectionSiteLineSite
	{
		internal static readonly SelectionSiteLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionStack
	{
		internal static readonly SelectionStack parentLock;
	}
}
namespace a
{
	internal sealed class SelectionStackLineSite
	{
		protected internal static readonly SelectionStackLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionStreamLineSite
	{
		internal static readonly SelectionStreamLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionTable
	{
		protected internal static readonly SelectionTable parentLock;

		/// <summary>
		/// Invokes the delegate synchronously on the calling thread. A null action throws
		/// NullReferenceException, and any exception from the action propagates to the caller.
		/// </summary>
		internal static void ChangeCommand<T>(System.Action<T> action, T value) => action(value);
	}
}
namespace a
{
	internal sealed class SelectionTableLineSite
	{
		internal static readonly SelectionTableLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionTokenLineSite
	{
		internal static readonly SelectionTokenLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionTokenWindowAttribute
	{
		protected internal static readonly SelectionTokenWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class SelectionTree
	{
		internal static readonly SelectionTree parentLock;

		/// <summary>
		/// Color.Gray is the known color with RGB 128, 128, 128. It does not compare equal to
		/// Color.FromArgb(128, 128, 128) from SolutionFactory, because Color equality also compares
		/// the known-color identity.
		/// </summary>
		internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.Gray;
	}
}
namespace a
{
	internal sealed class SelectionTreeLineSite
	{
		protected internal static readonly SelectionTreeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SelectionType
	{
		protected internal static readonly SelectionType parentLock;

		/// <summary>
		/// The List indexer throws ArgumentOutOfRangeException unless 0 &lt;= index &lt;
		/// list.Count. For a three-item list, index 3 fails.
		/// </summary>
		internal static T ChangeCommand<T>(System.Collections.Generic.List<T> list, int index) => list[index];
	}
}
namespace a
{
	internal sealed class SelectionTypeLineSite
	{
		internal static readonly SelectionTypeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerAttributeLineSite
	{
		internal static readonly ServerAttributeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerAttributeWindowAttribute
	{
		protected internal static readonly ServerAttributeWindowAttribute parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Public enum with implicit values 0 to 3. default(ServerCollection) is parentLock.
	/// </summary>
	public enum ServerCollection
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable
	}
}
namespace a
{
	internal sealed class ServerCollectionLineSite
	{
		protected internal static readonly ServerCollectionLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerContext
	{
		protected internal static readonly ServerContext parentLock;

		/// <summary>
		/// Returns the non-generic enumerator, whose Current is typed object.
		/// ServerDictionary.ChangeCommand reads it after each MoveNext.
		/// </summary>
		internal static System.Collections.IEnumerator ChangeCommand(System.Collections.IEnumerable collection) => collection.GetEnumerator();
		/// <summary>
		/// StartPosition is read when the form is first shown, so it has to be assigned before Show
		/// or ShowDialog to take effect.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.Form form, System.Windows.Forms.FormStartPosition position) => form.StartPosition = position;
	}
}
namespace a
{
	internal sealed class ServerContextLineSite
	{
		internal static readonly ServerContextLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerConverterLineSite
	{
		internal static readonly ServerConverterLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerDesigner
	{
		protected internal static readonly ServerDesigner parentLock;
	}
}
namespace a
{
	internal sealed class ServerDesignerLineSite
	{
		protected internal static readonly ServerDesignerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerDictionary
	{
		protected internal static readonly ServerDictionary parentLock;

		/// <summary>
		/// Current is only meaningful after MoveNext has returned true. Some enumerators throw
		/// InvalidOperationException when it is read before the first MoveNext or after the end.
		/// </summary>
		internal static object ChangeCommand(System.Collections.IEnumerator enumerator) => enumerator.Current;
	}
}
namespace a
{
	internal sealed class ServerDictionaryLineSite
	{
		internal static readonly ServerDictionaryLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerEditor
	{
		internal static readonly ServerEditor parentLock;

		/// <summary>
		/// Forwards propertyName to the WFAppData instance's OnPropertyChanged. Which listeners
		/// run, and on which thread, is decided by that class.
		/// </summary>
		internal static void ChangeCommand(ipbe.views.WinForms.Controls.WFAppData appData, string propertyName) => appData.OnPropertyChanged(propertyName);
	}
}
namespace a
{
	internal sealed class ServerEditorLineSite
	{
		protected internal static readonly ServerEditorLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerEventArgs
	{
		protected internal static readonly ServerEventArgs parentLock;
	}
}
namespace a
{
	internal sealed class ServerEventArgsLineSite
	{
		protected internal static readonly ServerEventArgsLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerFactory
	{
		protected internal static readonly ServerFactory parentLock;
	}
}
namespace a
{
	internal sealed class ServerFactoryLineSite
	{
		internal static readonly ServerFactoryLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerHelper
	{
		protected internal static readonly ServerHelper parentLock;
		internal static readonly ServerHelper outputList;

		/// <summary>
		/// Left is the control's x coordinate in pixels relative to its container's client area.
		/// Setting it moves the control without changing its width.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, int value) => control.Left = value;
	}
}
namespace a
{
	internal sealed class ServerHelperLineSite
	{
		protected internal static readonly ServerHelperLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerInfoLineSite
	{
		internal static readonly ServerInfoLineSite parentLock;

		/// <summary>
		/// Returns an unstarted Process. Nothing runs until StartInfo is filled in and Start is
		/// called, and the caller owns the returned object and must dispose it.
		/// </summary>
		internal static System.Diagnostics.Process ChangeCommand() => new System.Diagnostics.Process();
	}
}
namespace a
{
	internal sealed class ServerInvokerLineSite
	{
		protected internal static readonly ServerInvokerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerLayout
	{
		protected internal static readonly ServerLayout parentLock;
	}
}
namespace a
{
	internal sealed class ServerLayoutLineSite
	{
		protected internal static readonly ServerLayoutLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerLineSite
	{
		internal static readonly ServerLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Members up to queryHeader number consecutively from 0, so queryHeader is 26. keywordsCount
	/// is pinned to 100, and currentQuery therefore becomes 101. Values 27 to 99 have no name, yet
	/// a cast such as (ServerList)50 is still legal.
	/// </summary>
	public enum ServerList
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
		previousManager,
		handlerHandle,
		cancelMap,
		previousCategory,
		propStoreLength,
		lastNode,
		messageEnabled,
		parentFont,
		previousTimer,
		lastHandler,
		idHandle,
		dataAvailable,
		sessionCache,
		valuesHeader,
		rootFilter,
		addressAvailable,
		options,
		queryHeader,
		keywordsCount=100,
		currentQuery
	}
}
namespace a
{
	internal sealed class ServerListLineSite
	{
		internal static readonly ServerListLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerLoader
	{
		protected internal static readonly ServerLoader parentLock;
	}
}
namespace a
{
	internal sealed class ServerLoaderLineSite
	{
		internal static readonly ServerLoaderLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerManagerLineSite
	{
		protected internal static readonly ServerManagerLineSite parentLock;

		/// <summary>
		/// The indexer throws KeyNotFoundException for a missing key and ArgumentNullException for
		/// a null key. StreamEditorLineSite.ChangeCommand can check with ContainsKey first.
		/// </summary>
		internal static TValue ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary[key];
	}
}
namespace a
{
	internal sealed class ServerManagerWindowAttribute
	{
		protected internal static readonly ServerManagerWindowAttribute parentLock;

		/// <summary>
		/// Stores value in the form's activateOnline field. The assignment runs no validation, so a
		/// null value is kept as null.
		/// </summary>
		internal static void ChangeCommand(iPhoneBackupExtractor.FunctionResolver form, DirectoryCollection value) => form.activateOnline = value;
	}
}
namespace a
{
	internal sealed class ServerOptions
	{
		protected internal static readonly ServerOptions parentLock;

		/// <summary>
		/// ToArray copies the list's current elements into a new array. Later changes to the list
		/// do not show in the returned array.
		/// </summary>
		internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();

		/// <summary>
		/// MessageBox.Show blocks the calling thread until the box is closed and returns the
		/// DialogResult of the button used. When displayHelpButton is true a Help button is added,
		/// and it raises a HelpRequested event instead of closing the box.
		/// </summary>
		internal static System.Windows.Forms.DialogResult DetachTextFile(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon, System.Windows.Forms.MessageBoxDefaultButton defaultButton, System.Windows.Forms.MessageBoxOptions options, bool displayHelpButton) => System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon, defaultButton, options, displayHelpButton);
	}
}
namespace a
{
	internal sealed class ServerOptionsLineSite
	{
		protected internal static readonly ServerOptionsLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerProvider
	{
		protected internal static readonly ServerProvider parentLock;

		/// <summary>
		/// Sets the text of one ListView sub-item. The item is shown in the Details view only if a
		/// matching column exists.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ListViewItem.ListViewSubItem subItem, string text) => subItem.Text = text;
	}
}
namespace a
{
	internal sealed class ServerProviderLineSite
	{
		protected internal static readonly ServerProviderLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerQueue
	{
		internal static readonly ServerQueue parentLock;

		/// <summary>
		/// FromBase64String throws FormatException when the text has invalid characters or a length
		/// that is not a valid Base64 length. "AQID", for instance, decodes to the bytes 1, 2 and
		/// 3.
		/// </summary>
		internal static byte[] ChangeCommand(string s) => System.Convert.FromBase64String(s);
	}
}
namespace a
{
	internal sealed class ServerQueueLineSite
	{
		protected internal static readonly ServerQueueLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerResolver
	{
		internal static readonly ServerResolver parentLock;

		/// <summary>
		/// GetTypeFromHandle turns a runtime type handle back into its Type object. It is the same
		/// lookup that typeof expressions perform.
		/// </summary>
		internal static System.Type ChangeCommand(System.RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);
	}
}
namespace a
{
	internal sealed class ServerResolverLineSite
	{
		protected internal static readonly ServerResolverLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerScope
	{
		protected internal static readonly ServerScope parentLock;
	}
}
namespace a
{
	internal sealed class ServerScopeLineSite
	{
		protected internal static readonly ServerScopeLineSite parentLock;

		/// <summary>
		/// Returns the percentage passed by whoever reported progress. This accessor does not clamp
		/// it to 0–100.
		/// </summary>
		internal static int ChangeCommand(System.ComponentModel.ProgressChangedEventArgs args) => args.ProgressPercentage;
	}
}
namespace a
{
	internal sealed class ServerSerializer
	{
		protected internal static readonly ServerSerializer parentLock;

		/// <summary>
		/// MultiSelect decides whether more than one ListView item can be selected at once. Turning
		/// it off while several are selected does not deselect the extra items.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ListView listView, bool value) => listView.MultiSelect = value;
	}
}
namespace a
{
	internal sealed class ServerSerializerLineSite
	{
		protected internal static readonly ServerSerializerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerServiceLineSite
	{
		internal static readonly ServerServiceLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerSet
	{
		internal static readonly ServerSet parentLock;

		/// <summary>
		/// ReferenceEquals compares identity, not value. Two nulls give true. Two boxed value types
		/// give false even when the values are equal, because each argument is boxed separately:
		/// passing 5 and 5 yields false.
		/// </summary>
		internal static bool ChangeCommand(object objA, object objB) => object.ReferenceEquals(objA, objB);
	}
}
namespace a
{
	internal sealed class ServerSetLineSite
	{
		internal static readonly ServerSetLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerSettings
	{
		protected internal static readonly ServerSettings parentLock;
		internal static readonly ServerSettings outputList;

		/// <summary>
		/// Close releases the stream the same way Dispose does. Any later read or write on it
		/// throws ObjectDisposedException.
		/// </summary>
		internal static void ChangeCommand(System.IO.Stream stream) => stream.Close();
	}
}
namespace a
{
	internal sealed class ServerSettingsLineSite
	{
		protected internal static readonly ServerSettingsLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerSiteLineSite
	{
		internal static readonly ServerSiteLineSite parentLock;

		/// <summary>
		/// end_date takes a nullable long, so null can be stored to mean that no end value is
		/// present.
		/// </summary>
		internal static void ChangeCommand(DriveInvoker row, long? value) => row.end_date = value;
	}
}
namespace a
{
	internal sealed class ServerSiteWindowAttribute
	{
		protected internal static readonly ServerSiteWindowAttribute parentLock;

		/// <summary>
		/// Assigning Checked raises CheckedChanged only when the value actually changes. Setting it
		/// to its current value raises nothing.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.RadioButton radioButton, bool value) => radioButton.Checked = value;
	}
}
namespace a
{
	internal sealed class ServerStackLineSite
	{
		protected internal static readonly ServerStackLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerStreamLineSite
	{
		internal static readonly ServerStreamLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerStreamWindowAttribute
	{
		internal static readonly ServerStreamWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class ServerTable
	{
		protected internal static readonly ServerTable parentLock;

		/// <summary>
		/// Load parses the whole stream and replaces the document's current content. Malformed XML
		/// throws XmlException. Any external references are resolved with the resolver assigned
		/// beforehand through SelectionLayout.ChangeCommand.
		/// </summary>
		internal static void ChangeCommand(System.Xml.XmlDocument document, System.IO.Stream stream) => document.Load(stream);
	}
}
namespace a
{
	internal sealed class ServerTableLineSite
	{
		protected internal static readonly ServerTableLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Adds a read-only ChangeCommand property to the non-generic IDictionary contract.
	/// Implementers must therefore also provide every ICollection and IEnumerable member.
	/// </summary>
	internal interface ServerToken : System.Collections.IDictionary, System.Collections.ICollection, System.Collections.IEnumerable
	{
		object ChangeCommand
		{
			get;
		}

	}
}
namespace a
{
	internal sealed class ServerTokenLineSite
	{
		protected internal static readonly ServerTokenLineSite parentLock;
	}
}
namespace a
{
	internal interface ServerTree
	{
		/// <summary>
		/// Implementers receive a ComponentSite through ChangeCommand. The interface returns
		/// nothing and states no rule for null.
		/// </summary>
		void ChangeCommand(ComponentSite site);
	}
}
namespace a
{
	internal sealed class ServerTreeLineSite
	{
		internal static readonly ServerTreeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerType
	{
		protected internal static readonly ServerType parentLock;
	}
}
namespace a
{
	internal sealed class ServerTypeLineSite
	{
		internal static readonly ServerTypeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class ServerWindowAttribute
	{
		internal static readonly ServerWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class Solution
	{
		internal static readonly Solution parentLock;

		/// <summary>
		/// Size is a struct, and the ref parameter reads Height from the caller's variable without
		/// copying it.
		/// </summary>
		internal static int ChangeCommand(ref System.Drawing.Size size) => size.Height;
	}
}
namespace a
{
	internal sealed class SolutionAttribute
	{
		internal static readonly SolutionAttribute parentLock;
	}
}
namespace a
{
	internal sealed class SolutionAttributeLineSite
	{
		protected internal static readonly SolutionAttributeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionCollectionLineSite
	{
		protected internal static readonly SolutionCollectionLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionContext
	{
		protected internal static readonly SolutionContext parentLock;

		/// <summary>
		/// ComputeHash hashes the whole buffer in one call and leaves the algorithm ready for
		/// reuse. An empty buffer yields the hash of empty input, and a null buffer throws
		/// ArgumentNullException.
		/// </summary>
		internal static byte[] ChangeCommand(System.Security.Cryptography.HashAlgorithm algorithm, byte[] buffer) => algorithm.ComputeHash(buffer);
	}
}
namespace a
{
	internal sealed class SolutionContextLineSite
	{
		protected internal static readonly SolutionContextLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionConverter
	{
		protected internal static readonly SolutionConverter parentLock;

		/// <summary>
		/// Anchor fixes which container edges keep a constant distance from the control when the
		/// container resizes. Anchoring both Left and Right makes the control stretch horizontally.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, System.Windows.Forms.AnchorStyles anchor) => control.Anchor = anchor;
	}
}
namespace a
{
	internal sealed class SolutionConverterLineSite
	{
		protected internal static readonly SolutionConverterLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Event-handler shaped delegate whose second argument is a ControlContext instead of
	/// EventArgs.
	/// </summary>
	public delegate void SolutionDesigner(object sender, ControlContext e);
}
namespace a
{
	internal sealed class SolutionDesignerLineSite
	{
		protected internal static readonly SolutionDesignerLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Public enum with implicit values 0 to 4, from parentLock to keywordsDisposed.
	/// </summary>
	public enum SolutionDictionary
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable,
		keywordsDisposed
	}
}
namespace a
{
	internal sealed class SolutionDictionaryLineSite
	{
		protected internal static readonly SolutionDictionaryLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionEditorLineSite
	{
		internal static readonly SolutionEditorLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionEventArgs
	{
		protected internal static readonly SolutionEventArgs parentLock;
	}
}
namespace a
{
	internal sealed class SolutionEventArgsLineSite
	{
		protected internal static readonly SolutionEventArgsLineSite parentLock;

		/// <summary>
		/// RequestUri is the address the request was created with. It stays the same after
		/// redirects, whereas the request's Address reflects where a redirect led.
		/// </summary>
		internal static System.Uri ChangeCommand(System.Net.HttpWebRequest request) => request.RequestUri;
	}
}
namespace a
{
	internal sealed class SolutionFactory
	{
		internal static readonly SolutionFactory parentLock;

		/// <summary>
		/// The three-argument FromArgb makes an opaque color with alpha 255. Each component must be
		/// within 0–255 or ArgumentException is thrown, so 256 for red fails.
		/// </summary>
		internal static System.Drawing.Color ChangeCommand(int red, int green, int blue) => System.Drawing.Color.FromArgb(red, green, blue);
	}
}
namespace a
{
	internal sealed class SolutionFactoryLineSite
	{
		internal static readonly SolutionFactoryLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Internal enum with implicit values 0, 1 and 2.
	/// </summary>
	internal enum SolutionHelper
	{
		parentLock,
		outputList,
		windowLength
	}
}
namespace a
{
	internal sealed class SolutionHelperLineSite
	{
		internal static readonly SolutionHelperLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionInfo
	{
		protected internal static readonly SolutionInfo parentLock;
	}
}
namespace a
{
	internal sealed class SolutionInfoLineSite
	{
		internal static readonly SolutionInfoLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionInvoker
	{
		protected internal static readonly SolutionInvoker parentLock;

		/// <summary>
		/// DisplayMember names the property of each bound item that the list shows as text. If it
		/// is empty or does not match, the list falls back to each item's ToString.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ListControl control, string displayMember) => control.DisplayMember = displayMember;
	}
}
namespace a
{
	internal sealed class SolutionInvokerLineSite
	{
		internal static readonly SolutionInvokerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionLayoutLineSite
	{
		protected internal static readonly SolutionLayoutLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionLineSite
	{
		protected internal static readonly SolutionLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionList
	{
		protected internal static readonly SolutionList parentLock;

		/// <summary>
		/// BinaryWriter writes a long as eight little-endian bytes. The value 1 becomes 01 followed
		/// by seven 00 bytes.
		/// </summary>
		internal static void ChangeCommand(System.IO.BinaryWriter writer, long value) => writer.Write(value);
	}
}
namespace a
{
	internal sealed class SolutionListLineSite
	{
		protected internal static readonly SolutionListLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionLoader
	{
		internal static readonly SolutionLoader parentLock;

		/// <summary>
		/// Returns a new empty list on every call, so callers never share the instance.
		/// </summary>
		internal static System.Collections.Generic.List<int> ChangeCommand() => new System.Collections.Generic.List<int>();
	}
}
namespace a
{
	internal sealed class SolutionLoaderLineSite
	{
		internal static readonly SolutionLoaderLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionManagerLineSite
	{
		protected internal static readonly SolutionManagerLineSite parentLock;

		/// <summary>
		/// Returns the CommandList instance's Suffix member. A null person throws
		/// NullReferenceException.
		/// </summary>
		internal static string ChangeCommand(BackupExtractor.CommandList person) => person.Suffix;
	}
}
namespace a
{
	internal sealed class SolutionManagerWindowAttribute
	{
		protected internal static readonly SolutionManagerWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class SolutionOptionsLineSite
	{
		internal static readonly SolutionOptionsLineSite parentLock;

		/// <summary>
		/// Writes value into the OutlineCollection instance's Last member, with no trimming or null
		/// check.
		/// </summary>
		internal static void ChangeCommand(iPhoneBackupExtractor.OutlineCollection person, string value) => person.Last = value;
	}
}
namespace a
{
	internal sealed class SolutionOptionsWindowAttribute
	{
		protected internal static readonly SolutionOptionsWindowAttribute parentLock;

		/// <summary>
		/// ClientRectangle is in the control's own coordinates, so its Location is always (0, 0).
		/// Its Size excludes borders, scroll bars and the title bar.
		/// </summary>
		internal static System.Drawing.Rectangle ChangeCommand(System.Windows.Forms.Control control) => control.ClientRectangle;
	}
}
namespace a
{
	internal sealed class SolutionProvider
	{
		internal static readonly SolutionProvider parentLock;

		/// <summary>
		/// Stores the array reference itself in the record's value member, so later changes to the
		/// caller's array are visible through the record.
		/// </summary>
		internal static void ChangeCommand(CommandResolver record, byte[] value) => record.value = value;
	}
}
namespace a
{
	internal sealed class SolutionProviderLineSite
	{
		protected internal static readonly SolutionProviderLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionQueue
	{
		protected internal static readonly SolutionQueue parentLock;

		/// <summary>
		/// InnerText concatenates the text of the node and all its descendants without separators.
		/// Reading it on &lt;a&gt;1&lt;b&gt;2&lt;/b&gt;&lt;/a&gt; gives "12".
		/// </summary>
		internal static string ChangeCommand(System.Xml.XmlNode node) => node.InnerText;
	}
}
namespace a
{
	internal sealed class SolutionQueueLineSite
	{
		protected internal static readonly SolutionQueueLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionResolver
	{
		protected internal static readonly SolutionResolver parentLock;

		/// <summary>
		/// The cipher mode is read when CreateEncryptor or CreateDecryptor builds a transform. It
		/// must therefore be set before those calls, because transforms created earlier keep the
		/// old mode.
		/// </summary>
		internal static void ChangeCommand(System.Security.Cryptography.SymmetricAlgorithm algorithm, System.Security.Cryptography.CipherMode mode) => algorithm.Mode = mode;
	}
}
namespace a
{
	internal sealed class SolutionResolverLineSite
	{
		protected internal static readonly SolutionResolverLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionScope
	{
		protected internal static readonly SolutionScope parentLock;

		/// <summary>
		/// TabStop only decides whether the Tab key stops on the control. The control stays
		/// focusable by mouse or code.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, bool value) => control.TabStop = value;
	}
}
namespace a
{
	internal sealed class SolutionScopeLineSite
	{
		protected internal static readonly SolutionScopeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionSerializerLineSite
	{
		protected internal static readonly SolutionSerializerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionServiceLineSite
	{
		protected internal static readonly SolutionServiceLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionSet
	{
		internal static readonly SolutionSet parentLock;

		/// <summary>
		/// Replaces the caller's Size variable through ref, because Size is a struct and a copy
		/// would not carry the change back.
		/// </summary>
		internal static void ChangeCommand(ref System.Drawing.Size size, int width, int height) => size = new System.Drawing.Size(width, height);
	}
}
namespace a
{
	internal sealed class SolutionSetLineSite
	{
		internal static readonly SolutionSetLineSite parentLock;

		/// <summary>
		/// XNamespace.Get returns an atomized instance, so two calls with the same name give the
		/// same object and == comparisons between them hold.
		/// </summary>
		internal static System.Xml.Linq.XNamespace ChangeCommand(string namespaceName) => System.Xml.Linq.XNamespace.Get(namespaceName);
	}
}
namespace a
{
	internal sealed class SolutionSettingsLineSite
	{
		protected internal static readonly SolutionSettingsLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Delegate taking a name and a license code and returning a bool.
	/// StreamEditorWindowAttribute.ChangeCommand stores an instance of it in the form's
	/// activateOffline field.
	/// </summary>
	public delegate bool SolutionSite(string name, string licenseCode);
}
namespace a
{
	internal sealed class SolutionSiteLineSite
	{
		protected internal static readonly SolutionSiteLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionStack
	{
		protected internal static readonly SolutionStack parentLock;
	}
}
namespace a
{
	internal sealed class SolutionStackLineSite
	{
		internal static readonly SolutionStackLineSite parentLock;

		/// <summary>
		/// CreateFromName returns null when the name is not registered with CryptoConfig rather
		/// than throwing. Callers must test the result before casting it; "SHA256", for example,
		/// yields a SHA256 implementation.
		/// </summary>
		internal static object ChangeCommand(string name) => System.Security.Cryptography.CryptoConfig.CreateFromName(name);
	}
}
namespace a
{
	internal sealed class SolutionStream
	{
		protected internal static readonly SolutionStream parentLock;

		/// <summary>
		/// The returned enumerator is a struct tied to the dictionary's version. Adding or removing
		/// entries while iterating makes the next MoveNext throw InvalidOperationException.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<TKey, TValue>.Enumerator ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.GetEnumerator();
	}
}
namespace a
{
	internal sealed class SolutionStreamLineSite
	{
		internal static readonly SolutionStreamLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionTable
	{
		protected internal static readonly SolutionTable parentLock;

		/// <summary>
		/// Match never returns null. When nothing matches, the returned Match has Success false and
		/// an empty Value, so callers test Success.
		/// </summary>
		internal static System.Text.RegularExpressions.Match ChangeCommand(System.Text.RegularExpressions.Regex regex, string input) => regex.Match(input);
		/// <summary>
		/// Sets how the grid sizes its column header row. AutoSize makes the height follow header
		/// content and ignores ColumnHeadersHeight set by code.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.DataGridView grid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode mode) => grid.ColumnHeadersHeightSizeMode = mode;
	}
}
namespace a
{
	internal sealed class SolutionTableLineSite
	{
		protected internal static readonly SolutionTableLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionTokenLineSite
	{
		internal static readonly SolutionTokenLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionTokenWindowAttribute
	{
		protected internal static readonly SolutionTokenWindowAttribute parentLock;

		/// <summary>
		/// The collection's enumerator yields ManagementBaseObject items. The collection can be
		/// enumerated only once unless it was built with rewindable enumeration enabled.
		/// </summary>
		internal static System.Management.ManagementObjectCollection.ManagementObjectEnumerator ChangeCommand(System.Management.ManagementObjectCollection collection) => collection.GetEnumerator();
	}
}
namespace a
{
	internal sealed class SolutionTreeLineSite
	{
		internal static readonly SolutionTreeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionTypeLineSite
	{
		internal static readonly SolutionTypeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class SolutionTypeWindowAttribute
	{
		protected internal static readonly SolutionTypeWindowAttribute parentLock;

		/// <summary>
		/// Stores the callback in the view's action field. Because the field is assigned rather
		/// than combined, it replaces any callback set earlier.
		/// </summary>
		internal static void ChangeCommand(TreeNodeList view, System.Action<ResourceDictionary> value) => view.action = value;
	}
}
namespace a
{
	internal sealed class StoreAttribute
	{
		protected internal static readonly StoreAttribute parentLock;

		/// <summary>
		/// MaximumSize caps how large layout or resizing can make the control. A component of 0
		/// leaves that dimension without a limit.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, System.Drawing.Size size) => control.MaximumSize = size;
	}
}
namespace a
{
	internal sealed class StoreAttributeLineSite
	{
		protected internal static readonly StoreAttributeLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Internal enum with two members, 0 and 1.
	/// </summary>
	internal enum StoreCollection
	{
		parentLock,
		outputList
	}
}
namespace a
{
	internal sealed class StoreCollectionLineSite
	{
		protected internal static readonly StoreCollectionLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreContext
	{
		internal static readonly StoreContext parentLock;
	}
}
namespace a
{
	internal sealed class StoreContextLineSite
	{
		protected internal static readonly StoreContextLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreConverterLineSite
	{
		protected internal static readonly StoreConverterLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreDesigner
	{
		internal static readonly StoreDesigner parentLock;
		protected internal static readonly StoreDesigner outputList;

		/// <summary>
		/// AddAspect copies a List through List.ToArray, while ChangeCommand below takes any
		/// sequence through Enumerable.ToArray. Both return a new array independent of the source.
		/// </summary>
		internal static T[] AddAspect<T>(System.Collections.Generic.List<T> list) => list.ToArray();
		internal static T[] ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> source) => System.Linq.Enumerable.ToArray(source);
	}
}
namespace a
{
	internal sealed class StoreDesignerLineSite
	{
		protected internal static readonly StoreDesignerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreDictionaryLineSite
	{
		protected internal static readonly StoreDictionaryLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreEditor
	{
		internal static readonly StoreEditor parentLock;

		/// <summary>
		/// DateTime is a struct, and the ref parameter reads Year from the caller's value without
		/// copying it.
		/// </summary>
		internal static int ChangeCommand(ref System.DateTime dateTime) => dateTime.Year;
	}
}
namespace a
{
	internal sealed class StoreEditorLineSite
	{
		internal static readonly StoreEditorLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreEventArgsLineSite
	{
		internal static readonly StoreEventArgsLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreFactory
	{
		protected internal static readonly StoreFactory parentLock;
	}
}
namespace a
{
	internal sealed class StoreFactoryLineSite
	{
		protected internal static readonly StoreFactoryLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreHelper
	{
		internal static readonly StoreHelper parentLock;
	}
}
namespace a
{
	internal sealed class StoreHelperLineSite
	{
		protected internal static readonly StoreHelperLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreInfo
	{
		protected internal static readonly StoreInfo parentLock;
	}
}
namespace a
{
	internal sealed class StoreInfoLineSite
	{
		protected internal static readonly StoreInfoLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreInvokerLineSite
	{
		protected internal static readonly StoreInvokerLineSite parentLock;

		/// <summary>
		/// Same body as ServerOptions.ChangeCommand: a fresh array copied from the list.
		/// </summary>
		internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
	}
}
namespace a
{
	internal sealed class StoreLayoutLineSite
	{
		protected internal static readonly StoreLayoutLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreLineSite
	{
		protected internal static readonly StoreLineSite parentLock;

		/// <summary>
		/// Process.Id throws InvalidOperationException when the Process has no associated running
		/// or started process, for example before Start.
		/// </summary>
		internal static int ChangeCommand(System.Diagnostics.Process process) => process.Id;
	}
}
namespace a
{
	internal sealed class StoreListLineSite
	{
		internal static readonly StoreListLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreListWindowAttribute
	{
		internal static readonly StoreListWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class StoreLoader
	{
		protected internal static readonly StoreLoader parentLock;

		/// <summary>
		/// IsAlive is only a snapshot, because the thread can finish right after this returns true.
		/// </summary>
		internal static bool ChangeCommand(System.Threading.Thread thread) => thread.IsAlive;
	}
}
namespace a
{
	internal sealed class StoreLoaderLineSite
	{
		protected internal static readonly StoreLoaderLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreManager
	{
		protected internal static readonly StoreManager parentLock;

		/// <summary>
		/// BlockSize is given in bits, so dividing by 8 gives the byte length. AES reports 128,
		/// which is 16 bytes per block.
		/// </summary>
		internal static int ChangeCommand(System.Security.Cryptography.SymmetricAlgorithm algorithm) => algorithm.BlockSize;
	}
}
namespace a
{
	internal sealed class StoreManagerLineSite
	{
		protected internal static readonly StoreManagerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreOptionsLineSite
	{
		internal static readonly StoreOptionsLineSite parentLock;

		/// <summary>
		/// Assigns value to the row's UID member.
		/// </summary>
		internal static void ChangeCommand(DatabaseSet row, long value) => row.UID = value;
	}
}
namespace a
{
	internal sealed class StoreOptionsWindowAttribute
	{
		protected internal static readonly StoreOptionsWindowAttribute parentLock;
	}
}
namespace a
{
	internal sealed class StoreProvider
	{
		internal static readonly StoreProvider parentLock;

		/// <summary>
		/// Int32.CompareTo returns -1, 0 or 1. For value 3 and other 5 the result is -1. The ref
		/// parameter reads the caller's int without copying it.
		/// </summary>
		internal static int ChangeCommand(ref int value, int other) => value.CompareTo(other);
	}
}
namespace a
{
	internal sealed class StoreProviderLineSite
	{
		protected internal static readonly StoreProviderLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreQueueLineSite
	{
		internal static readonly StoreQueueLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreQueueWindowAttribute
	{
		internal static readonly StoreQueueWindowAttribute parentLock;

		/// <summary>
		/// Owner is null when the form has no owning form.
		/// </summary>
		internal static System.Windows.Forms.Form ChangeCommand(System.Windows.Forms.Form form) => form.Owner;
	}
}
namespace a
{
	internal sealed class StoreResolver
	{
		protected internal static readonly StoreResolver parentLock;

		/// <summary>
		/// ImageIndex picks an image from the TreeView's ImageList by position. An index outside
		/// that list shows no image.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.TreeNode node, int imageIndex) => node.ImageIndex = imageIndex;
	}
}
namespace a
{
	internal sealed class StoreResolverLineSite
	{
		protected internal static readonly StoreResolverLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreScope
	{
		protected internal static readonly StoreScope parentLock;

		/// <summary>
		/// The handler is invoked directly, so a null handler, meaning no subscribers, throws
		/// NullReferenceException. Callers check for null first.
		/// </summary>
		internal static void ChangeCommand(System.ComponentModel.PropertyChangedEventHandler handler, object sender, System.ComponentModel.PropertyChangedEventArgs e) => handler(sender, e);
	}
}
namespace a
{
	internal sealed class StoreScopeLineSite
	{
		protected internal static readonly StoreScopeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreSerializer
	{
		protected internal static readonly StoreSerializer parentLock;

		/// <summary>
		/// SetKeyName gives the image at index a key for later lookup by name. The index must fall
		/// within the collection.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ImageList.ImageCollection images, int index, string name) => images.SetKeyName(index, name);
	}
}
namespace a
{
	internal sealed class StoreSerializerLineSite
	{
		internal static readonly StoreSerializerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreService
	{
		internal static readonly StoreService parentLock;

		/// <summary>
		/// Placeholders may only refer to {0} and {1}, and a {2} throws FormatException. The format
		/// "{0}-{1}" with 3 and "x" gives "3-x".
		/// </summary>
		internal static string ChangeCommand(string format, object arg0, object arg1) => string.Format(format, arg0, arg1);
	}
}
namespace a
{
	internal sealed class StoreServiceLineSite
	{
		internal static readonly StoreServiceLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreSet
	{
		internal static readonly StoreSet parentLock;

		/// <summary>
		/// Only constructs the exception. The caller must throw it for it to have any effect.
		/// </summary>
		internal static System.Exception ChangeCommand(string message) => new System.Exception(message);
	}
}
namespace a
{
	internal sealed class StoreSetLineSite
	{
		internal static readonly StoreSetLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreSettingsLineSite
	{
		internal static readonly StoreSettingsLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreSite
	{
		internal static readonly StoreSite parentLock;

		/// <summary>
		/// Same body as Selection.ChangeCommand: Current of a List enumerator read through ref.
		/// </summary>
		internal static T ChangeCommand<T>(ref System.Collections.Generic.List<T>.Enumerator enumerator) => enumerator.Current;
	}
}
namespace a
{
	internal sealed class StoreSiteLineSite
	{
		protected internal static readonly StoreSiteLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreStackLineSite
	{
		internal static readonly StoreStackLineSite parentLock;
		protected internal static readonly StoreStackLineSite outputList;
	}
}
namespace a
{
	internal sealed class StoreStreamLineSite
	{
		internal static readonly StoreStreamLineSite parentLock;

		/// <summary>
		/// Writes value into the ReferenceQueue instance's Suffix member.
		/// </summary>
		internal static void ChangeCommand(ReferenceQueue person, string value) => person.Suffix = value;
	}
}
namespace a
{
	internal sealed class StoreStreamWindowAttribute
	{
		protected internal static readonly StoreStreamWindowAttribute parentLock;

		/// <summary>
		/// Column numbers are zero-based. A value beyond the panel's ColumnCount can make the panel
		/// add columns, depending on its GrowStyle.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.TableLayoutPanel panel, System.Windows.Forms.Control control, int column) => panel.SetColumn(control, column);
	}
}
namespace a
{
	internal sealed class StoreTableLineSite
	{
		internal static readonly StoreTableLineSite parentLock;
	}
}
namespace a
{
	/// <summary>
	/// Marks the delegate for native code calling with the C calling convention. The signature is a
	/// user pointer plus two length/pointer pairs, returning an int. Any delegate handed to native
	/// code must stay referenced from managed code for as long as native code may call it, or the
	/// garbage collector can reclaim it.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate int StoreToken(IntPtr puser, int len1, IntPtr pv1, int len2, IntPtr pv2);
}
namespace a
{
	internal sealed class StoreTokenLineSite
	{
		internal static readonly StoreTokenLineSite parentLock;

		/// <summary>
		/// BigEndianUnicode is UTF-16 with the high byte first, so 'A' encodes as 00 41.
		/// </summary>
		internal static System.Text.Encoding ChangeCommand() => System.Text.Encoding.BigEndianUnicode;
	}
}
namespace a
{
	internal sealed class StoreTree
	{
		internal static readonly StoreTree parentLock;

		/// <summary>
		/// AutoScaleDimensions records the dimensions the layout was designed for. WinForms
		/// compares them with the current ones to scale the control's children.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ContainerControl control, System.Drawing.SizeF dimensions) => control.AutoScaleDimensions = dimensions;
	}
}
namespace a
{
	internal sealed class StoreTreeLineSite
	{
		protected internal static readonly StoreTreeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StoreType
	{
		protected internal static readonly StoreType parentLock;

		/// <summary>
		/// ClientSize sets the inner area of the form and excludes the border and title bar. The
		/// outer size grows to fit it.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.Form form, System.Drawing.Size size) => form.ClientSize = size;
	}
}
namespace a
{
	internal sealed class StoreTypeLineSite
	{
		protected internal static readonly StoreTypeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamAttributeLineSite
	{
		protected internal static readonly StreamAttributeLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamCollection
	{
		internal static readonly StreamCollection parentLock;

		/// <summary>
		/// Returns the byte array exposed by MemoryTree.mobilemusic_jpg as it is.
		/// </summary>
		internal static byte[] ChangeCommand() => MemoryTree.mobilemusic_jpg;
	}
}
namespace a
{
	internal sealed class StreamCollectionLineSite
	{
		internal static readonly StreamCollectionLineSite parentLock;
		protected internal static readonly StreamCollectionLineSite outputList;
	}
}
namespace a
{
	/// <summary>
	/// The first member is pinned to 1, so the members are 1, 2 and 3. default(StreamContext) is 0,
	/// which matches no member.
	/// </summary>
	public enum StreamContext
	{
		parentLock=1,
		outputList,
		windowLength
	}
}
namespace a
{
	internal sealed class StreamContextLineSite
	{
		internal static readonly StreamContextLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamConverter
	{
		protected internal static readonly StreamConverter parentLock;

		/// <summary>
		/// Font returns the parent's font when the control has none of its own, so the result can
		/// change if the parent's font changes.
		/// </summary>
		internal static System.Drawing.Font ChangeCommand(System.Windows.Forms.Control control) => control.Font;
	}
}
namespace a
{
	internal sealed class StreamConverterLineSite
	{
		internal static readonly StreamConverterLineSite parentLock;
		protected internal static readonly StreamConverterLineSite outputList;
	}
}
namespace a
{
	/// <summary>
	/// Internal enum with implicit values 0 to 4.
	/// </summary>
	internal enum StreamDesigner
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable,
		keywordsDisposed
	}
}
namespace a
{
	internal sealed class StreamDesignerLineSite
	{
		internal static readonly StreamDesignerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamDictionaryLineSite
	{
		internal static readonly StreamDictionaryLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamEditorLineSite
	{
		protected internal static readonly StreamEditorLineSite parentLock;

		/// <summary>
		/// ContainsKey lets callers test a key before reading it with the indexer wrappers, which
		/// throw KeyNotFoundException for missing keys. A null key throws ArgumentNullException.
		/// </summary>
		internal static bool ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.ContainsKey(key);
	}
}
namespace a
{
	internal sealed class StreamEditorWindowAttribute
	{
		protected internal static readonly StreamEditorWindowAttribute parentLock;

		/// <summary>
		/// Stores a SolutionSite delegate in the form's activateOffline field, replacing any
		/// earlier one.
		/// </summary>
		internal static void ChangeCommand(iPhoneBackupExtractor.FunctionResolver form, SolutionSite value) => form.activateOffline = value;
	}
}
namespace a
{
	internal sealed class StreamEventArgs
	{
		protected internal static readonly StreamEventArgs parentLock;

		/// <summary>
		/// Returns the control's current Text. For a form this is its caption.
		/// </summary>
		internal static string ChangeCommand(System.Windows.Forms.Control control) => control.Text;
	}
}
namespace a
{
	internal sealed class StreamEventArgsLineSite
	{
		internal static readonly StreamEventArgsLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamFactoryLineSite
	{
		protected internal static readonly StreamFactoryLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamFactoryWindowAttribute
	{
		protected internal static readonly StreamFactoryWindowAttribute parentLock;

		/// <summary>
		/// DomainManager is null when the domain was created without a custom AppDomainManager.
		/// </summary>
		internal static System.AppDomainManager ChangeCommand(System.AppDomain domain) => domain.DomainManager;
	}
}
namespace a
{
	internal sealed class StreamHelperLineSite
	{
		protected internal static readonly StreamHelperLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamInfo
	{
		protected internal static readonly StreamInfo parentLock;

		/// <summary>
		/// Keys is a live view like Values, so it reflects later changes to the dictionary instead
		/// of copying the keys.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<TKey, TValue>.KeyCollection ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Keys;
	}
}
namespace a
{
	internal sealed class StreamInfoLineSite
	{
		internal static readonly StreamInfoLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamInvoker
	{
		internal static readonly StreamInvoker parentLock;

		/// <summary>
		/// Returns the byte array exposed by MemoryTree.iconCalendar_png as it is.
		/// </summary>
		internal static byte[] ChangeCommand() => MemoryTree.iconCalendar_png;
	}
}
namespace a
{
	internal sealed class StreamInvokerLineSite
	{
		internal static readonly StreamInvokerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamLayoutLineSite
	{
		internal static readonly StreamLayoutLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamLineSite
	{
		protected internal static readonly StreamLineSite parentLock;

		/// <summary>
		/// ErrorCode is the HRESULT carried by the exception, so failures show up as negative
		/// numbers.
		/// </summary>
		internal static int ChangeCommand(System.Runtime.InteropServices.ExternalException exception) => exception.ErrorCode;
	}
}
namespace a
{
	internal sealed class StreamList
	{
		protected internal static readonly StreamList parentLock;

		/// <summary>
		/// Same behavior as ServerManagerLineSite.ChangeCommand: the indexer throws
		/// KeyNotFoundException for an absent key.
		/// </summary>
		internal static TValue ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary[key];
	}
}
namespace a
{
	internal sealed class StreamListLineSite
	{
		internal static readonly StreamListLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamLoaderLineSite
	{
		internal static readonly StreamLoaderLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamManager
	{
		protected internal static readonly StreamManager parentLock;

		/// <summary>
		/// Remove returns false and leaves the dictionary unchanged when the key is absent, so no
		/// separate ContainsKey check is needed.
		/// </summary>
		internal static bool ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.Remove(key);
	}
}
namespace a
{
	internal sealed class StreamManagerLineSite
	{
		protected internal static readonly StreamManagerLineSite parentLock;
	}
}
namespace a
{
	internal sealed class StreamOptions
	{
		protected internal static readonly StreamOptions parentLock;

		/// <summary>
		/// Add appends the sub-item and returns the same instance it was given.
		/// </summary>
		internal static System.Windows.Forms.ListViewItem.ListViewSubItem ChangeCommand(System.Windows.Forms.ListViewItem.ListViewSubItemCollection subItems, System.Windows.Forms.ListViewItem.ListViewSubItem item) => subItems.Add(item);
	}
}
