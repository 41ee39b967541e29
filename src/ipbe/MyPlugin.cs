/*
 * Gathers many small sealed holder classes, most carrying only a static readonly field of their
 * own type named parentLock, which has no initializer and no static constructor and so always
 * stays null. Many of these classes add one static ChangeCommand method that forwards a single
 * call to a framework member or to a member of another program type, so callers route property
 * reads, setters, disposal, stream writes and collection calls through one-line helpers. No helper
 * keeps state of its own; the only mutable shared state is the static DirectoryTree.cac
 * dictionary, which nothing here creates. Beside the holders sit two two-valued enums, the
 * four-string DriveCollection struct and three interfaces, DockingPaneTable, DockingPaneTree and
 * DockingPaneType, whose implementers raise events and accept settable members.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using a;
using ipbe.data;
using IPhoneBackupUtil.a;
using Icon = System.Drawing.Icon;

namespace ipbe
{
	/// <summary>
	/// As in every holder class in this file, parentLock has no initializer and the class has no
	/// static constructor, so it keeps its default null for the whole run and reading it never
	/// yields an instance.
	/// </summary>
	internal sealed class DirectoryTableLineSite {
		internal static readonly DirectoryTableLineSite parentLock;
	}
	internal sealed class DirectoryTokenLineSite {
		internal static readonly DirectoryTokenLineSite parentLock;

		/// <summary>
		/// Reads the extractDirectory member of the given a.TreeNodeSet and returns it unchanged; a
		/// null set throws NullReferenceException inside this helper before any value is read.
		/// </summary>
		internal static string ChangeCommand(a.TreeNodeSet set) => set.extractDirectory;
	}
	internal sealed class DirectoryTokenWindowAttribute {
		protected internal static readonly DirectoryTokenWindowAttribute parentLock;
	}
	internal sealed class DirectoryTree {
		/// <summary>
		/// A mutable static cache, not readonly, that starts as null: nothing here creates the
		/// dictionary, so code that reads or adds entries must first assign one or it throws
		/// NullReferenceException. Being static, one instance is shared by every caller and thread,
		/// and Dictionary does no locking of its own, so concurrent writers need their own
		/// synchronization.
		/// </summary>
		internal static Dictionary<string, int> cac;
	}
	internal sealed class DirectoryTreeLineSite {
		protected internal static readonly DirectoryTreeLineSite parentLock;
	}
	internal sealed class DirectoryType {
		protected internal static readonly DirectoryType parentLock;
	}
	internal sealed class DirectoryTypeLineSite {
		protected internal static readonly DirectoryTypeLineSite parentLock;
	}
	internal sealed class DiskAttributeLineSite {
		internal static readonly DiskAttributeLineSite parentLock;

		/// <summary>
		/// Returns a new empty Dictionary&lt;char, string&gt; on every call, so no two callers
		/// share one map; keys use the default char comparison, which is exact, so 'a' and 'A' are
		/// separate entries.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<char, string> ChangeCommand() => new System.Collections.Generic.Dictionary<char, string>();
	}
	internal sealed class DiskCollectionLineSite {
		internal static readonly DiskCollectionLineSite parentLock;
	}
	internal sealed class DiskContext {
		internal static readonly DiskContext parentLock;

		/// <summary>
		/// SystemColors.ControlDark follows the current Windows colour scheme, so the returned
		/// colour can differ between machines or after a theme change, unlike the fixed WhiteSmoke
		/// returned by DockingPaneLoader.ChangeCommand.
		/// </summary>
		internal static System.Drawing.Color ChangeCommand() => System.Drawing.SystemColors.ControlDark;
	}
	internal sealed class DiskContextLineSite {
		protected internal static readonly DiskContextLineSite parentLock;
	}
	internal sealed class DiskConverter {
		protected internal static readonly DiskConverter parentLock;
	}
	internal sealed class DiskConverterLineSite {
		protected internal static readonly DiskConverterLineSite parentLock;
	}
	internal sealed class DiskDesigner {
		protected internal static readonly DiskDesigner parentLock;
	}
	internal sealed class DiskDesignerLineSite {
		internal static readonly DiskDesignerLineSite parentLock;
	}
	internal sealed class DiskDictionaryLineSite {
		protected internal static readonly DiskDictionaryLineSite parentLock;

		/// <summary>
		/// Returns the wrapped cause of the exception; it is null when the exception was thrown
		/// directly rather than wrapping another, so a caller walking the chain must stop on null.
		/// A null exception argument throws NullReferenceException.
		/// </summary>
		internal static System.Exception ChangeCommand(System.Exception exception) => exception.InnerException;
	}
	internal sealed class DiskDictionaryWindowAttribute {
		protected internal static readonly DiskDictionaryWindowAttribute parentLock;
	}
	/// <summary>
	/// Two values only; since parentLock is 0, a default or zeroed DiskEditor field reads as
	/// parentLock. Casting any other int, such as (DiskEditor)2, still compiles and yields a value
	/// that matches neither member.
	/// </summary>
	public enum DiskEditor : int {
		parentLock = 0,
		outputList = 1,
	}
	internal sealed class DiskEditorLineSite {
		internal static readonly DiskEditorLineSite parentLock;
	}
	internal sealed class DiskEventArgs {
		internal static readonly DiskEventArgs parentLock;

		/// <summary>
		/// Copies the sequence into a new list, so later changes to the source do not show in the
		/// result; the whole sequence is enumerated once here and a null collection throws
		/// ArgumentNullException. Example: an array {3, 1} yields a list of Count 2 that can grow
		/// without touching the array.
		/// </summary>
		internal static System.Collections.Generic.List<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> collection) => new System.Collections.Generic.List<T>(collection);
	}
	internal sealed class DiskEventArgsLineSite {
		protected internal static readonly DiskEventArgsLineSite parentLock;
	}
	internal sealed class DiskFactoryLineSite {
		protected internal static readonly DiskFactoryLineSite parentLock;

		/// <summary>
		/// Returns the JobTitle member of the given BackupExtractor.CommandList as is; no trimming
		/// or null-to-empty conversion happens, so callers get null whenever the member holds null.
		/// </summary>
		internal static string ChangeCommand(BackupExtractor.CommandList person) => person.JobTitle;
	}
	internal sealed class DiskFactoryWindowAttribute {
		protected internal static readonly DiskFactoryWindowAttribute parentLock;

		/// <summary>
		/// Assigns value to the form's resetByEmail member unconditionally, so a null value
		/// replaces whatever was there before.
		/// </summary>
		internal static void ChangeCommand(iPhoneBackupExtractor.FunctionResolver form, a.BitmapQueue value) => form.resetByEmail = value;
	}
	/// <summary>
	/// Same shape as DiskEditor: two values with 0 as the default, so a freshly zeroed field reads
	/// as parentLock.
	/// </summary>
	public enum DiskHelper : int {
		parentLock = 0,
		outputList = 1,
	}
	internal sealed class DiskHelperLineSite {
		internal static readonly DiskHelperLineSite parentLock;
	}
	internal sealed class DiskInfo {
		protected internal static readonly DiskInfo parentLock;

		/// <summary>
		/// Removes the page from the collection, which detaches it from its TabControl; the page is
		/// not disposed by this call, so the caller still owns it and may add it back later or must
		/// dispose it.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.TabControl.TabPageCollection pages, System.Windows.Forms.TabPage page) => pages.Remove(page);
	}
	internal sealed class DiskInfoLineSite {
		internal static readonly DiskInfoLineSite parentLock;
	}
	internal sealed class DiskInvoker {
		protected internal static readonly DiskInvoker parentLock;
	}
	internal sealed class DiskInvokerLineSite {
		protected internal static readonly DiskInvokerLineSite parentLock;
	}
	internal sealed class DiskLayout {
		protected internal static readonly DiskLayout parentLock;
	}
	internal sealed class DiskLayoutLineSite {
		protected internal static readonly DiskLayoutLineSite parentLock;
	}
	internal sealed class DiskLineSite {
		internal static readonly DiskLineSite parentLock;

		/// <summary>
		/// Takes the pair by ref so the struct is read in place without being copied into the call;
		/// nothing is written through the reference, so the caller's pair is unchanged and only
		/// Value comes back.
		/// </summary>
		internal static TValue ChangeCommand<TKey, TValue>(ref System.Collections.Generic.KeyValuePair<TKey, TValue> pair) => pair.Value;
	}
	internal sealed class DiskList {
		protected internal static readonly DiskList parentLock;
	}
	internal sealed class DiskListLineSite {
		protected internal static readonly DiskListLineSite parentLock;

		/// <summary>
		/// Replaces the key the HMAC object uses, so any digest meant to use this key must be
		/// computed after this call.
		/// </summary>
		internal static void ChangeCommand(System.Security.Cryptography.HMAC hmac, byte[] key) => hmac.Key = key;
	}
	internal sealed class DiskLoader {
		protected internal static readonly DiskLoader parentLock;

		/// <summary>
		/// Returns the control's Tag, an untyped slot that is null until something assigns it, so
		/// callers must cast and check for null themselves.
		/// </summary>
		internal static object ChangeCommand(System.Windows.Forms.Control control) => control.Tag;
	}
	internal sealed class DiskLoaderLineSite {
		protected internal static readonly DiskLoaderLineSite parentLock;
	}
	internal sealed class DiskManager {
		protected internal static readonly DiskManager parentLock;

		/// <summary>
		/// Attaches the image list to the tree view; node ImageIndex and ImageKey values are
		/// resolved against this list, so an index outside its range or a key not in it shows no
		/// image.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.TreeView treeView, System.Windows.Forms.ImageList imageList) => treeView.ImageList = imageList;
	}
	internal sealed class DiskManagerLineSite {
		internal static readonly DiskManagerLineSite parentLock;
	}
	internal sealed class DiskOptions {
		protected internal static readonly DiskOptions parentLock;

		/// <summary>
		/// Indexes into the item's sub-items; index 0 is the item's own first column, so the first
		/// extra column is index 1. An index below 0 or at or above Count throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static System.Windows.Forms.ListViewItem.ListViewSubItem ChangeCommand(System.Windows.Forms.ListViewItem.ListViewSubItemCollection subItems, int index) => subItems[index];
	}
	internal sealed class DiskOptionsLineSite {
		protected internal static readonly DiskOptionsLineSite parentLock;
	}
	internal sealed class DiskProvider {
		protected internal static readonly DiskProvider parentLock;

		/// <summary>
		/// Calls Dispose on the given object; a null argument throws NullReferenceException, so
		/// callers must check first. DriveLayout.ChangeCommand makes the same call.
		/// </summary>
		internal static void ChangeCommand(System.IDisposable disposable) => disposable.Dispose();
	}
	internal sealed class DiskProviderLineSite {
		protected internal static readonly DiskProviderLineSite parentLock;
	}
	internal sealed class DiskQueueLineSite {
		internal static readonly DiskQueueLineSite parentLock;

		/// <summary>
		/// Uses the implicit ulong-to-decimal conversion, which is exact over the whole ulong range
		/// because decimal holds far larger integers; for example 18446744073709551615,
		/// ulong.MaxValue, comes back as the same decimal value with no rounding or overflow.
		/// </summary>
		internal static decimal ChangeCommand(ulong value) => value;
	}
	internal sealed class DiskResolver {
		internal static readonly DiskResolver parentLock;
	}
	internal sealed class DiskResolverLineSite {
		protected internal static readonly DiskResolverLineSite parentLock;
	}
	internal sealed class DiskScope {
		internal static readonly DiskScope parentLock;
	}
	internal sealed class DiskScopeLineSite {
		protected internal static readonly DiskScopeLineSite parentLock;
	}
	internal sealed class DiskSerializerLineSite {
		protected internal static readonly DiskSerializerLineSite parentLock;
	}
	internal sealed class DiskSerializerWindowAttribute {
		internal static readonly DiskSerializerWindowAttribute parentLock;
	}
	internal sealed class DiskService {
		protected internal static readonly DiskService parentLock;

		/// <summary>
		/// Writes count bytes starting at buffer[offset]; for example offset 2 and count 3 write
		/// buffer[2], buffer[3] and buffer[4]. The stream's own checks apply, so offset plus count
		/// past the buffer length throws ArgumentException and a read-only stream throws
		/// NotSupportedException.
		/// </summary>
		internal static void ChangeCommand(System.IO.Stream stream, byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);
	}
	internal sealed class DiskServiceLineSite {
		protected internal static readonly DiskServiceLineSite parentLock;
	}
	internal sealed class DiskSet {
		protected internal static readonly DiskSet parentLock;

		/// <summary>
		/// Returns the text in the requested Unicode normalization form; for example under FormC an
		/// 'e' followed by a combining acute accent becomes the single character 'é', while FormD
		/// splits it back into two characters. Text holding invalid code points such as lone
		/// surrogates throws ArgumentException.
		/// </summary>
		internal static string ChangeCommand(string text, System.Text.NormalizationForm form) => text.Normalize(form);
	}
	internal sealed class DiskSetLineSite {
		protected internal static readonly DiskSetLineSite parentLock;
	}
	internal sealed class DiskSettings {
		protected internal static readonly DiskSettings parentLock;
	}
	internal sealed class DiskSettingsLineSite {
		protected internal static readonly DiskSettingsLineSite parentLock;
	}
	internal sealed class DiskSiteLineSite {
		internal static readonly DiskSiteLineSite parentLock;

		/// <summary>
		/// Builds a fresh empty list of a.PackageList on each call, so every caller fills its own
		/// list.
		/// </summary>
		internal static System.Collections.Generic.List<a.PackageList> ChangeCommand() => new System.Collections.Generic.List<a.PackageList>();
	}
	internal sealed class DiskSiteWindowAttribute {
		internal static readonly DiskSiteWindowAttribute parentLock;

		/// <summary>
		/// AddHours returns a new DateTime and leaves the ref argument untouched; the ref only
		/// avoids copying the struct. For example 10:00 plus 3 gives 13:00, and -11 from 10:00
		/// gives 23:00 of the previous day; a result outside the DateTime range throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static System.DateTime ChangeCommand(ref System.DateTime dateTime, int hours) => dateTime.AddHours(hours);
	}
	internal sealed class DiskStackLineSite {
		internal static readonly DiskStackLineSite parentLock;
	}
	internal sealed class DiskStreamLineSite {
		internal static readonly DiskStreamLineSite parentLock;
	}
	internal sealed class DiskStreamWindowAttribute {
		internal static readonly DiskStreamWindowAttribute parentLock;

		/// <summary>
		/// Returns the cloud_big image exactly as the App.NodeLoader member supplies it.
		/// </summary>
		internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.cloud_big;
	}
	internal sealed class DiskTableLineSite {
		protected internal static readonly DiskTableLineSite parentLock;
	}
	internal sealed class DiskTokenLineSite {
		internal static readonly DiskTokenLineSite parentLock;
	}
	internal sealed class DiskTokenWindowAttribute {
		protected internal static readonly DiskTokenWindowAttribute parentLock;

		/// <summary>
		/// Removes every row or column style from the collection, so the table layout has no
		/// explicit sizing rule for any row or column until new styles are added.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.TableLayoutStyleCollection styles) => styles.Clear();
	}
	internal sealed class DiskTree {
		internal static readonly DiskTree parentLock;

		/// <summary>
		/// Returns the shared UTF-8 encoding instance; its preamble is the UTF-8 byte-order mark,
		/// so a StreamWriter built with it writes that mark at the start of the output.
		/// </summary>
		internal static System.Text.Encoding ChangeCommand() => System.Text.Encoding.UTF8;
	}
	internal sealed class DiskTreeLineSite {
		protected internal static readonly DiskTreeLineSite parentLock;
	}
	internal sealed class DiskType {
		internal static readonly DiskType parentLock;
	}
	internal sealed class DiskTypeLineSite {
		protected internal static readonly DiskTypeLineSite parentLock;
	}
	internal sealed class DiskWindowAttribute {
		protected internal static readonly DiskWindowAttribute parentLock;
	}
	internal sealed class DockingPane {
		internal static readonly DockingPane parentLock;
	}
	internal sealed class DockingPaneAttribute {
		internal static readonly DockingPaneAttribute parentLock;

		/// <summary>
		/// Sets whether the form shows its minimize button; the button only appears while the
		/// form's ControlBox is also true, so setting true here has no visible effect on a form
		/// without a control box.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Form form, bool value) => form.MinimizeBox = value;
	}
	internal sealed class DockingPaneAttributeLineSite {
		protected internal static readonly DockingPaneAttributeLineSite parentLock;
	}
	internal sealed class DockingPaneCollectionLineSite {
		internal static readonly DockingPaneCollectionLineSite parentLock;
	}
	internal sealed class DockingPaneContext {
		internal static readonly DockingPaneContext parentLock;

		/// <summary>
		/// Concatenates the string forms of four values; a null argument contributes an empty
		/// string instead of failing, so ("Backup ", 3, null, " files") yields "Backup 3 files".
		/// </summary>
		internal static string ChangeCommand(object a, object b, object c, object d) => string.Concat(a, b, c, d);
	}
	internal sealed class DockingPaneContextLineSite {
		internal static readonly DockingPaneContextLineSite parentLock;
	}
	internal sealed class DockingPaneConverter {
		protected internal static readonly DockingPaneConverter parentLock;
	}
	internal sealed class DockingPaneConverterLineSite {
		internal static readonly DockingPaneConverterLineSite parentLock;
	}
	internal sealed class DockingPaneDesigner {
		internal static readonly DockingPaneDesigner parentLock;
	}
	internal sealed class DockingPaneDesignerLineSite {
		internal static readonly DockingPaneDesignerLineSite parentLock;
	}
	internal sealed class DockingPaneDictionaryLineSite {
		internal static readonly DockingPaneDictionaryLineSite parentLock;
	}
	internal sealed class DockingPaneDictionaryWindowAttribute {
		internal static readonly DockingPaneDictionaryWindowAttribute parentLock;

		/// <summary>
		/// Returns the user_big image exactly as the App.NodeLoader member supplies it.
		/// </summary>
		internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.user_big;
	}
	internal sealed class DockingPaneEditorLineSite {
		protected internal static readonly DockingPaneEditorLineSite parentLock;
	}
	internal sealed class DockingPaneEventArgsLineSite {
		internal static readonly DockingPaneEventArgsLineSite parentLock;
	}
	internal sealed class DockingPaneFactoryLineSite {
		internal static readonly DockingPaneFactoryLineSite parentLock;
	}
	internal sealed class DockingPaneHelper {
		internal static readonly DockingPaneHelper parentLock;
	}
	internal sealed class DockingPaneHelperLineSite {
		protected internal static readonly DockingPaneHelperLineSite parentLock;
	}
	internal sealed class DockingPaneInfo {
		protected internal static readonly DockingPaneInfo parentLock;

		/// <summary>
		/// Invokes the selector delegate with the filter and hands its out value and bool result
		/// straight back, so file is whatever the delegate assigned. A null selector throws
		/// NullReferenceException inside this method.
		/// </summary>
		internal static bool ChangeCommand(a.TemplateEditor selector, string filter, out string file) => selector(filter, out file);
	}
	internal sealed class DockingPaneInfoLineSite {
		protected internal static readonly DockingPaneInfoLineSite parentLock;
	}
	internal sealed class DockingPaneInvoker {
		protected internal static readonly DockingPaneInvoker parentLock;
	}
	internal sealed class DockingPaneInvokerLineSite {
		protected internal static readonly DockingPaneInvokerLineSite parentLock;
	}
	internal sealed class DockingPaneLayoutLineSite {
		internal static readonly DockingPaneLayoutLineSite parentLock;
	}
	internal sealed class DockingPaneLineSite {
		protected internal static readonly DockingPaneLineSite parentLock;
	}
	internal sealed class DockingPaneListLineSite {
		protected internal static readonly DockingPaneListLineSite parentLock;
	}
	internal sealed class DockingPaneLoader {
		internal static readonly DockingPaneLoader parentLock;

		/// <summary>
		/// Returns the fixed named colour WhiteSmoke, which unlike SystemColors values does not
		/// change with the Windows theme.
		/// </summary>
		internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.WhiteSmoke;
	}
	internal sealed class DockingPaneLoaderLineSite {
		internal static readonly DockingPaneLoaderLineSite parentLock;
	}
	internal sealed class DockingPaneManagerLineSite {
		protected internal static readonly DockingPaneManagerLineSite parentLock;
	}
	internal sealed class DockingPaneOptionsLineSite {
		internal static readonly DockingPaneOptionsLineSite parentLock;
	}
	internal sealed class DockingPaneProvider {
		internal static readonly DockingPaneProvider parentLock;
	}
	internal sealed class DockingPaneProviderLineSite {
		internal static readonly DockingPaneProviderLineSite parentLock;
	}
	internal sealed class DockingPaneQueue {
		internal static readonly DockingPaneQueue parentLock;
	}
	internal sealed class DockingPaneQueueLineSite {
		internal static readonly DockingPaneQueueLineSite parentLock;
	}
	internal sealed class DockingPaneResolverLineSite {
		internal static readonly DockingPaneResolverLineSite parentLock;
	}
	internal sealed class DockingPaneScope {
		protected internal static readonly DockingPaneScope parentLock;
	}
	internal sealed class DockingPaneScopeLineSite {
		internal static readonly DockingPaneScopeLineSite parentLock;
	}
	internal sealed class DockingPaneSerializer {
		internal static readonly DockingPaneSerializer parentLock;

		/// <summary>
		/// Returns the bytes held under downloadVCF in a.MemoryTree.
		/// </summary>
		internal static byte[] ChangeCommand() => global::a.MemoryTree.downloadVCF;
	}
	internal sealed class DockingPaneSerializerLineSite {
		protected internal static readonly DockingPaneSerializerLineSite parentLock;
	}
	internal sealed class DockingPaneServiceLineSite {
		protected internal static readonly DockingPaneServiceLineSite parentLock;

		/// <summary>
		/// Copies the list into a new array of exactly Count elements; an empty list gives a
		/// zero-length array, and later list changes do not reach the array, though reference-type
		/// elements are still shared between them.
		/// </summary>
		internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
	}
	internal sealed class DockingPaneServiceWindowAttribute {
		protected internal static readonly DockingPaneServiceWindowAttribute parentLock;
	}
	internal sealed class DockingPaneSetLineSite {
		internal static readonly DockingPaneSetLineSite parentLock;
	}
	internal sealed class DockingPaneSettings {
		protected internal static readonly DockingPaneSettings parentLock;
	}
	internal sealed class DockingPaneSettingsLineSite {
		internal static readonly DockingPaneSettingsLineSite parentLock;
	}
	internal sealed class DockingPaneSiteLineSite {
		protected internal static readonly DockingPaneSiteLineSite parentLock;
	}
	internal sealed class DockingPaneStack {
		internal static readonly DockingPaneStack parentLock;
	}
	internal sealed class DockingPaneStackLineSite {
		internal static readonly DockingPaneStackLineSite parentLock;
	}
	internal sealed class DockingPaneStream {
		internal static readonly DockingPaneStream parentLock;

		/// <summary>
		/// Opens the file read-only with read sharing, so other readers may open it but writers are
		/// refused while it stays open; the returned stream belongs to the caller, who must dispose
		/// it to release the handle. A missing file throws FileNotFoundException and a missing
		/// folder DirectoryNotFoundException.
		/// </summary>
		internal static System.IO.FileStream ChangeCommand(string path) => System.IO.File.OpenRead(path);
	}
	internal sealed class DockingPaneStreamLineSite {
		protected internal static readonly DockingPaneStreamLineSite parentLock;
	}
	/// <summary>
	/// Implementers receive a title, an icon and a text in one ChangeCommand call, plus a
	/// write-only action callback taking an XmlFileToken; with no getter, users of the interface
	/// cannot read the callback back. Icon here is System.Drawing.Icon through the file's alias.
	/// </summary>
	public interface DockingPaneTable {
		void ChangeCommand(string title, Icon icon, string text);
		Action<XmlFileToken> action {
			set;
		}
	}
	internal sealed class DockingPaneTableLineSite {
		protected internal static readonly DockingPaneTableLineSite parentLock;
	}
	internal sealed class DockingPaneToken {
		internal static readonly DockingPaneToken parentLock;

		/// <summary>
		/// Returns the bytes held under mobilesms_jpg in a.MemoryTree.
		/// </summary>
		internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilesms_jpg;
	}
	internal sealed class DockingPaneTokenLineSite {
		protected internal static readonly DockingPaneTokenLineSite parentLock;
	}
	/// <summary>
	/// Extends WindowOptions with three strings: ExitProject can only be read through this
	/// interface, while CleanCondition and GenerateProject can be read and written.
	/// </summary>
	internal interface DockingPaneTree : WindowOptions {
		string ExitProject {
			get;
		}
		string CleanCondition {
			get;
			set;
		}
		string GenerateProject {
			get;
			set;
		}
	}
	internal sealed class DockingPaneTreeLineSite {
		internal static readonly DockingPaneTreeLineSite parentLock;
	}
	/// <summary>
	/// Implementers raise these events and accept state from callers: methods such as HidePage,
	/// ExitProject and HidePath push data in, and every property except SaveAddin is write-only, so
	/// a caller cannot read back what it set and must keep its own copy. Events sharing a delegate
	/// type, such as the many ResourceScope events, are still distinct and each needs its own
	/// subscription.
	/// </summary>
	public interface DockingPaneType {
		event OptionsTree ChangeCommand;
		event ResourceScope ChangeOutline;
		event ConfigSet Enable;
		event ResourceScope CloseLine;
		event Action<ipbe.presenter.BackupVM> ReduceDevice;
		event Action<string> SplitCommand;
		event Action<bool> ReduceXmlFile;
		ActionAttribute SaveAddin {
			get;
		}
		void HidePage(bool hidden);
		void ExitProject(ipbe.presenter.BackupVM backup, bool selected);
		void HidePath(ipbe.presenter.BackupVM backup);
		void CleanCondition(ConnectionSettings settings);
		/// <summary>
		/// Two overloads share the name GenerateProject: this one takes a visibility flag, a float
		/// progress and an indeterminate flag, the next takes only a status string, so the argument
		/// types pick which one runs.
		/// </summary>
		void GenerateProject(bool visible, float progress, bool indeterminate);
		void GenerateProject(string status);
		bool BatchBuildImage {
			set;
		}
		string FindCommand {
			set;
		}
		bool QuoteProcess {
			set;
		}
		string SplitDeployment {
			set;
		}
		bool ClearPlugin {
			set;
		}
		bool FormatControl {
			set;
		}
		bool ShowBuilder {
			set;
		}
		int ListDevice {
			set;
		}
		event OptionsTree InsertGroup;
		event OptionsTree ChangeQueue;
		event ResourceScope AllocatePage;
		event ResourceScope SearchDockingPane;
		event ResourceScope ShowDevice;
		event ResourceScope EditTreeNode;
		event ResourceScope BatchBuildBuilder;
		event ResourceScope UnregisterWindow;
		event ResourceScope QuoteMenuItem;
		event ResourceScope AddAspect;
		event ConfigSet TestDatabase;
	}
	internal sealed class DockingPaneTypeLineSite {
		internal static readonly DockingPaneTypeLineSite parentLock;
	}
	internal sealed class DomainAttributeLineSite {
		protected internal static readonly DomainAttributeLineSite parentLock;

		/// <summary>
		/// Adds the entry or overwrites the value under an equal key, unlike Hashtable.Add, which
		/// throws on a duplicate key; a null key throws ArgumentNullException, while a null value
		/// is stored.
		/// </summary>
		internal static void ChangeCommand(System.Collections.Hashtable table, object key, object value) => table[key] = value;
	}
	internal sealed class DomainCollectionLineSite {
		internal static readonly DomainCollectionLineSite parentLock;

		/// <summary>
		/// Creates a new empty list of ipbe.presenter.SQL.VoicemailVM on each call.
		/// </summary>
		internal static System.Collections.Generic.List<ipbe.presenter.SQL.VoicemailVM> ChangeCommand() => new System.Collections.Generic.List<ipbe.presenter.SQL.VoicemailVM>();
	}
	internal sealed class DomainContextLineSite {
		protected internal static readonly DomainContextLineSite parentLock;
	}
	internal sealed class DomainContextWindowAttribute {
		internal static readonly DomainContextWindowAttribute parentLock;

		/// <summary>
		/// Returns the question_big image exactly as the App.NodeLoader member supplies it.
		/// </summary>
		internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.question_big;
	}
	internal sealed class DomainConverterLineSite {
		protected internal static readonly DomainConverterLineSite parentLock;
	}
	internal sealed class DomainDesignerLineSite {
		protected internal static readonly DomainDesignerLineSite parentLock;

		/// <summary>
		/// Returns only the top-level message; the text of any inner exception is not included, and
		/// DiskDictionaryLineSite.ChangeCommand reaches that inner exception.
		/// </summary>
		internal static string ChangeCommand(System.Exception exception) => exception.Message;
	}
	internal sealed class DomainDesignerWindowAttribute {
		protected internal static readonly DomainDesignerWindowAttribute parentLock;
	}
	internal sealed class DomainDictionary {
		protected internal static readonly DomainDictionary parentLock;
	}
	internal sealed class DomainDictionaryLineSite {
		protected internal static readonly DomainDictionaryLineSite parentLock;
	}
	internal sealed class DomainEditor {
		internal static readonly DomainEditor parentLock;
	}
	internal sealed class DomainEditorLineSite {
		protected internal static readonly DomainEditorLineSite parentLock;
	}
	internal sealed class DomainEventArgs {
		protected internal static readonly DomainEventArgs parentLock;
	}
	internal sealed class DomainEventArgsLineSite {
		protected internal static readonly DomainEventArgsLineSite parentLock;
	}
	internal sealed class DomainFactory {
		protected internal static readonly DomainFactory parentLock;
	}
	internal sealed class DomainFactoryLineSite {
		protected internal static readonly DomainFactoryLineSite parentLock;
	}
	internal sealed class DomainHelperLineSite {
		internal static readonly DomainHelperLineSite parentLock;
	}
	internal sealed class DomainHelperWindowAttribute {
		internal static readonly DomainHelperWindowAttribute parentLock;
	}
	internal sealed class DomainInfo {
		internal static readonly DomainInfo parentLock;
	}
	internal sealed class DomainInfoLineSite {
		protected internal static readonly DomainInfoLineSite parentLock;
	}
	/// <summary>
	/// Carries two static self-typed fields, parentLock and outputList, both always null, and two
	/// methods with identical bodies.
	/// </summary>
	internal sealed class DomainInvoker {
		internal static readonly DomainInvoker parentLock;
		protected internal static readonly DomainInvoker outputList;

		/// <summary>
		/// Resumes layout on the control, matching one earlier SuspendLayout call; performLayout
		/// true runs any layout deferred meanwhile, while false leaves it pending until the next
		/// layout pass. ChangeCommand below makes the same call.
		/// </summary>
		internal static void AddAspect(System.Windows.Forms.Control control, bool performLayout) => control.ResumeLayout(performLayout);

		internal static void ChangeCommand(System.Windows.Forms.Control control, bool performLayout) => control.ResumeLayout(performLayout);
	}
	internal sealed class DomainInvokerLineSite {
		internal static readonly DomainInvokerLineSite parentLock;
	}
	internal sealed class DomainLayout {
		protected internal static readonly DomainLayout parentLock;
	}
	internal sealed class DomainLayoutLineSite {
		internal static readonly DomainLayoutLineSite parentLock;
	}
	internal sealed class DomainLineSite {
		protected internal static readonly DomainLineSite parentLock;
	}
	internal sealed class DomainList {
		internal static readonly DomainList parentLock;

		/// <summary>
		/// Returns the bytes held under mobilenotes_jpg in a.MemoryTree.
		/// </summary>
		internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilenotes_jpg;
	}
	internal sealed class DomainListLineSite {
		internal static readonly DomainListLineSite parentLock;
	}
	internal sealed class DomainLoader {
		protected internal static readonly DomainLoader parentLock;
	}
	internal sealed class DomainLoaderLineSite {
		protected internal static readonly DomainLoaderLineSite parentLock;
	}
	internal sealed class DomainManager {
		internal static readonly DomainManager parentLock;
	}
	internal sealed class DomainManagerLineSite {
		protected internal static readonly DomainManagerLineSite parentLock;
	}
	internal sealed class DomainOptionsLineSite {
		protected internal static readonly DomainOptionsLineSite parentLock;
	}
	internal sealed class DomainOptionsWindowAttribute {
		internal static readonly DomainOptionsWindowAttribute parentLock;
	}
	internal sealed class DomainProviderLineSite {
		protected internal static readonly DomainProviderLineSite parentLock;

		/// <summary>
		/// Looks up the key and returns null when it is absent, so a missing entry and one stored
		/// with a null value look the same; ContainsKey tells them apart. A null key throws
		/// ArgumentNullException.
		/// </summary>
		internal static object ChangeCommand(System.Collections.Hashtable table, object key) => table[key];
	}
	internal sealed class DomainProviderWindowAttribute {
		protected internal static readonly DomainProviderWindowAttribute parentLock;
	}
	internal sealed class DomainQueue {
		protected internal static readonly DomainQueue parentLock;
	}
	internal sealed class DomainQueueLineSite {
		protected internal static readonly DomainQueueLineSite parentLock;
	}
	internal sealed class DomainResolver {
		internal static readonly DomainResolver parentLock;

		/// <summary>
		/// Returns the bytes held under iconVoicemails_png in a.MemoryTree.
		/// </summary>
		internal static byte[] ChangeCommand() => global::a.MemoryTree.iconVoicemails_png;
	}
	internal sealed class DomainResolverLineSite {
		internal static readonly DomainResolverLineSite parentLock;
	}
	internal sealed class DomainScope {
		internal static readonly DomainScope parentLock;

		/// <summary>
		/// Formats the integer with the general format under the provider's culture; the ref avoids
		/// a copy and the value is not changed. For example 1234 gives "1234", since the general
		/// format adds no group separators, while -5 uses the provider's negative sign.
		/// </summary>
		internal static string ChangeCommand(ref int value, System.IFormatProvider provider) => value.ToString(provider);
	}
	internal sealed class DomainScopeLineSite {
		internal static readonly DomainScopeLineSite parentLock;
	}
	internal sealed class DomainSerializer {
		internal static readonly DomainSerializer parentLock;
	}
	internal sealed class DomainSerializerLineSite {
		internal static readonly DomainSerializerLineSite parentLock;

		/// <summary>
		/// Sets a process-wide ServicePointManager switch, so the value applies to HTTP connections
		/// created afterwards by any code in the process, not to one request; with false, request
		/// bodies go out at once instead of first sending an Expect: 100-continue header and
		/// waiting for the server.
		/// </summary>
		internal static void ChangeCommand(bool value) => System.Net.ServicePointManager.Expect100Continue = value;
	}
	internal sealed class DomainService {
		protected internal static readonly DomainService parentLock;
		/// <summary>
		/// Like DomainInvoker, this class has a second self-typed field, outputList, which also
		/// stays null.
		/// </summary>
		internal static readonly DomainService outputList;

		/// <summary>
		/// Returns the control's left edge in pixels in its parent's client coordinates, so a
		/// control flush with the parent's left border gives 0 wherever the parent sits on screen.
		/// </summary>
		internal static int ChangeCommand(System.Windows.Forms.Control control) => control.Left;
	}
	internal sealed class DomainServiceLineSite {
		protected internal static readonly DomainServiceLineSite parentLock;
	}
	internal sealed class DomainSetLineSite {
		protected internal static readonly DomainSetLineSite parentLock;
	}
	internal sealed class DomainSettings {
		protected internal static readonly DomainSettings parentLock;
	}
	internal sealed class DomainSettingsLineSite {
		internal static readonly DomainSettingsLineSite parentLock;
	}
	internal sealed class DomainSite {
		internal static readonly DomainSite parentLock;
	}
	internal sealed class DomainSiteLineSite {
		protected internal static readonly DomainSiteLineSite parentLock;
	}
	internal sealed class DomainStackLineSite {
		protected internal static readonly DomainStackLineSite parentLock;
	}
	internal sealed class DomainStreamLineSite {
		protected internal static readonly DomainStreamLineSite parentLock;
	}
	internal sealed class DomainTable {
		protected internal static readonly DomainTable parentLock;
	}
	internal sealed class DomainTableLineSite {
		protected internal static readonly DomainTableLineSite parentLock;
	}
	internal sealed class DomainToken {
		protected internal static readonly DomainToken parentLock;

		/// <summary>
		/// Sets the control's text colour; child controls that have not set their own ForeColor
		/// follow the parent's value, so one call can recolour a whole subtree.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, System.Drawing.Color color) => control.ForeColor = color;
	}
	internal sealed class DomainTokenLineSite {
		internal static readonly DomainTokenLineSite parentLock;
	}
	internal sealed class DomainTree {
		protected internal static readonly DomainTree parentLock;
	}
	internal sealed class DomainTreeLineSite {
		protected internal static readonly DomainTreeLineSite parentLock;
	}
	internal sealed class DomainType {
		internal static readonly DomainType parentLock;
	}
	internal sealed class DomainTypeLineSite {
		protected internal static readonly DomainTypeLineSite parentLock;
	}
	internal sealed class Drive {
		protected internal static readonly Drive parentLock;
	}
	internal sealed class DriveAttribute {
		protected internal static readonly DriveAttribute parentLock;
	}
	internal sealed class DriveAttributeLineSite {
		protected internal static readonly DriveAttributeLineSite parentLock;
	}
	/// <summary>
	/// A plain value type with four public string fields; default(DriveCollection) or new
	/// DriveCollection() has all four null, and assigning it copies all four references into the
	/// new location.
	/// </summary>
	public struct DriveCollection {
		public string parentLock;
		public string outputList;
		public string windowLength;
		public string colorAvailable;
	}
	internal sealed class DriveCollectionLineSite {
		internal static readonly DriveCollectionLineSite parentLock;
	}
	internal sealed class DriveCollectionWindowAttribute {
		protected internal static readonly DriveCollectionWindowAttribute parentLock;
	}
	internal sealed class DriveContextLineSite {
		internal static readonly DriveContextLineSite parentLock;
	}
	internal sealed class DriveConverterLineSite {
		internal static readonly DriveConverterLineSite parentLock;
	}
	internal sealed class DriveDesignerLineSite {
		protected internal static readonly DriveDesignerLineSite parentLock;
	}
	internal sealed class DriveDesignerWindowAttribute {
		protected internal static readonly DriveDesignerWindowAttribute parentLock;
	}
	internal sealed class DriveDictionary {
		protected internal static readonly DriveDictionary parentLock;
	}
	internal sealed class DriveDictionaryLineSite {
		internal static readonly DriveDictionaryLineSite parentLock;
	}
	internal sealed class DriveEditor {
		internal static readonly DriveEditor parentLock;
	}
	internal sealed class DriveEditorLineSite {
		protected internal static readonly DriveEditorLineSite parentLock;
	}
	internal sealed class DriveEventArgsLineSite {
		internal static readonly DriveEventArgsLineSite parentLock;
	}
	internal sealed class DriveEventArgsWindowAttribute {
		protected internal static readonly DriveEventArgsWindowAttribute parentLock;
	}
	internal sealed class DriveFactory {
		internal static readonly DriveFactory parentLock;
	}
	internal sealed class DriveFactoryLineSite {
		protected internal static readonly DriveFactoryLineSite parentLock;

		/// <summary>
		/// Returns the stream for writing the request body; the request method must allow a body,
		/// so a GET or HEAD request throws ProtocolViolationException, and the body must be written
		/// and the stream closed before the response is requested.
		/// </summary>
		internal static System.IO.Stream ChangeCommand(System.Net.HttpWebRequest request) => request.GetRequestStream();
	}
	internal sealed class DriveHelper {
		internal static readonly DriveHelper parentLock;
	}
	internal sealed class DriveHelperLineSite {
		protected internal static readonly DriveHelperLineSite parentLock;
	}
	internal sealed class DriveInfoLineSite {
		protected internal static readonly DriveInfoLineSite parentLock;
	}
	internal sealed class DriveInvokerLineSite {
		protected internal static readonly DriveInvokerLineSite parentLock;
	}
	internal sealed class DriveInvokerWindowAttribute {
		internal static readonly DriveInvokerWindowAttribute parentLock;
	}
	internal sealed class DriveLayout {
		protected internal static readonly DriveLayout parentLock;

		/// <summary>
		/// Disposes the value, the same call as DiskProvider.ChangeCommand; a null argument throws
		/// NullReferenceException.
		/// </summary>
		internal static void ChangeCommand(System.IDisposable value) => value.Dispose();
	}
	internal sealed class DriveLayoutLineSite {
		internal static readonly DriveLayoutLineSite parentLock;
	}
	internal sealed class DriveLineSite {
		internal static readonly DriveLineSite parentLock;
	}
	internal sealed class DriveList {
		internal static readonly DriveList parentLock;
	}
	internal sealed class DriveListLineSite {
		internal static readonly DriveListLineSite parentLock;
	}
	internal sealed class DriveLoader {
		protected internal static readonly DriveLoader parentLock;
	}
	internal sealed class DriveLoaderLineSite {
		internal static readonly DriveLoaderLineSite parentLock;
	}
	internal sealed class DriveManagerLineSite {
		internal static readonly DriveManagerLineSite parentLock;
	}
	internal sealed class DriveOptionsLineSite {
		internal static readonly DriveOptionsLineSite parentLock;
	}
	internal sealed class DriveProviderLineSite {
		internal static readonly DriveProviderLineSite parentLock;
	}
	internal sealed class DriveQueue {
		internal static readonly DriveQueue parentLock;
	}
	internal sealed class DriveQueueLineSite {
		protected internal static readonly DriveQueueLineSite parentLock;
	}
	internal sealed class DriveResolverLineSite {
		protected internal static readonly DriveResolverLineSite parentLock;
	}
	internal sealed class DriveScope {
		protected internal static readonly DriveScope parentLock;
	}
	internal sealed class DriveScopeLineSite {
		internal static readonly DriveScopeLineSite parentLock;
	}
	internal sealed class DriveSerializerLineSite {
		protected internal static readonly DriveSerializerLineSite parentLock;
	}
	internal sealed class DriveServiceLineSite {
		internal static readonly DriveServiceLineSite parentLock;
	}
	internal sealed class DriveSetLineSite {
		protected internal static readonly DriveSetLineSite parentLock;
	}
	internal sealed class DriveSettingsLineSite {
		protected internal static readonly DriveSettingsLineSite parentLock;
	}
	internal sealed class DriveSettingsWindowAttribute {
		internal static readonly DriveSettingsWindowAttribute parentLock;
	}
	internal sealed class DriveSite {
		protected internal static readonly DriveSite parentLock;
	}
	internal sealed class DriveSiteLineSite {
		protected internal static readonly DriveSiteLineSite parentLock;
	}
	internal sealed class DriveStack {
		protected internal static readonly DriveStack parentLock;
	}
	internal sealed class DriveStackLineSite {
		protected internal static readonly DriveStackLineSite parentLock;
	}
	internal sealed class DriveStreamLineSite {
		internal static readonly DriveStreamLineSite parentLock;

		/// <summary>
		/// Takes the enumerator by ref because Dictionary's value enumerator is a struct: passed by
		/// value, MoveNext would advance a copy and the caller's enumerator would never move,
		/// looping forever. Returns false after the last value and throws InvalidOperationException
		/// once the dictionary has changed since enumeration began.
		/// </summary>
		internal static bool ChangeCommand(ref System.Collections.Generic.Dictionary<int, string[]>.ValueCollection.Enumerator enumerator) => enumerator.MoveNext();
	}
	internal sealed class DriveStreamWindowAttribute {
		protected internal static readonly DriveStreamWindowAttribute parentLock;

		/// <summary>
		/// Returns the platform described by the given OperatingSystem object, such as
		/// PlatformID.Win32NT for NT-based Windows; the value reflects that object, which need not
		/// describe the running system.
		/// </summary>
		internal static System.PlatformID ChangeCommand(System.OperatingSystem system) => system.Platform;
	}
	internal sealed class DriveTableLineSite {
		protected internal static readonly DriveTableLineSite parentLock;
	}
	internal sealed class DriveToken {
		protected internal static readonly DriveToken parentLock;
	}
	internal sealed class DriveTokenLineSite {
		internal static readonly DriveTokenLineSite parentLock;
	}
	internal sealed class DriveTreeLineSite {
		protected internal static readonly DriveTreeLineSite parentLock;

		/// <summary>
		/// Appends item at the end, growing the list's capacity when it is full; duplicates and,
		/// for reference types, null are accepted.
		/// </summary>
		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
	}
	internal sealed class DriveTreeWindowAttribute {
		internal static readonly DriveTreeWindowAttribute parentLock;

		/// <summary>
		/// Reads the action callback from the a.ToolbarManager as an
		/// Action&lt;ipbe.data.ActionResolver&gt; without invoking it, so the result may be null
		/// and callers must check before calling it.
		/// </summary>
		internal static System.Action<ipbe.data.ActionResolver> ChangeCommand(a.ToolbarManager manager) => manager.action;
	}
	internal sealed class DriveType {
		internal static readonly DriveType parentLock;
	}
	internal sealed class DriveTypeLineSite {
		internal static readonly DriveTypeLineSite parentLock;
	}
	internal sealed class Editor {
		internal static readonly Editor parentLock;
	}
	internal sealed class EditorAttribute {
		protected internal static readonly EditorAttribute parentLock;

		/// <summary>
		/// Copies the stream's whole contents into a new array regardless of the current Position,
		/// and still works after the stream is closed; a stream holding 10 bytes with Position 4
		/// returns all 10.
		/// </summary>
		internal static byte[] ChangeCommand(System.IO.MemoryStream stream) => stream.ToArray();
	}
	internal sealed class EditorAttributeLineSite {
		protected internal static readonly EditorAttributeLineSite parentLock;
	}
	internal sealed class EditorCollectionLineSite {
		internal static readonly EditorCollectionLineSite parentLock;
		/// <summary>
		/// This class also carries a second self-typed field, outputList, which likewise stays
		/// null.
		/// </summary>
		protected internal static readonly EditorCollectionLineSite outputList;
	}
	internal sealed class EditorContextLineSite {
		internal static readonly EditorContextLineSite parentLock;
	}
	internal sealed class EditorContextWindowAttribute {
		protected internal static readonly EditorContextWindowAttribute parentLock;

		/// <summary>
		/// Returns the WMI property's value as an untyped object; it is null when the property has
		/// no value on that instance, so callers must check for null before casting.
		/// </summary>
		internal static object ChangeCommand(System.Management.PropertyData data) => data.Value;
	}
	internal sealed class EditorConverterLineSite {
		internal static readonly EditorConverterLineSite parentLock;

		/// <summary>
		/// Returns the minute component, always 0 to 59; for example 14:07:59 gives 7, since
		/// seconds never round the minute up.
		/// </summary>
		internal static int ChangeCommand(ref System.DateTime time) => time.Minute;
	}
	internal sealed class EditorConverterWindowAttribute {
		protected internal static readonly EditorConverterWindowAttribute parentLock;

		/// <summary>
		/// Returns the descriptive version text of the OperatingSystem object, which combines the
		/// platform name, the version numbers and any service pack, rather than the bare Version
		/// value.
		/// </summary>
		internal static string ChangeCommand(System.OperatingSystem system) => system.VersionString;
	}
}
