/*
 * Declares the program's bindings to the native SQLite library, together with a set of small
 * sealed classes. The Node class maps SQLite C functions through P/Invoke. A caller opens a
 * connection handle, prepares statements into statement handles, binds parameters, steps and reads
 * columns, then finalizes every statement before closing the connection. Several of the small
 * classes wrap a single framework call, such as a list count, CompareExchange, a file write, a
 * resource manager or list-view subitems, behind a static method. Their static readonly fields
 * have no initializer and no static constructor, so they always hold null.
 */
using System;
using BackupExtractor;
using ipbe.data;

namespace a
{
	sealed class NodeAttributeLineSite
	{
		protected internal static readonly NodeAttributeLineSite parentLock;
		internal static readonly NodeAttributeLineSite outputList;
	}
	sealed class NodeAttributeWindowAttribute
	{
		protected internal static readonly NodeAttributeWindowAttribute parentLock;
	}
	sealed class NodeCollection
	{
		internal static readonly NodeCollection parentLock;
	}
	sealed class NodeCollectionLineSite
	{
		internal static readonly NodeCollectionLineSite parentLock;
	}
	sealed class NodeContext
	{
		protected internal static readonly NodeContext parentLock;
	}
	sealed class NodeContextLineSite
	{
		protected internal static readonly NodeContextLineSite parentLock;

		/// <summary>
		/// Reads Count at the moment of the call, so a later Add is not reflected in the returned
		/// number, and a null list throws NullReferenceException.
		/// </summary>
		internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Count;
	}
	sealed class NodeConverter
	{
		internal static readonly NodeConverter parentLock;
	}
	sealed class NodeConverterLineSite
	{
		protected internal static readonly NodeConverterLineSite parentLock;
	}
	enum NodeDesigner
	{
		/// <summary>
		/// Members take the default values 0 through 4 in declaration order, so reordering them
		/// changes any value stored or compared as a number.
		/// </summary>
		parentLock, outputList, windowLength, colorAvailable, keywordsDisposed
	}
	sealed class NodeDesignerLineSite
	{
		protected internal static readonly NodeDesignerLineSite parentLock;
	}
	sealed class NodeDictionary
	{
		internal static readonly NodeDictionary parentLock;

		/// <summary>
		/// Allocates a fresh empty list on every call, so two callers never share the returned
		/// instance.
		/// </summary>
		internal static System.Collections.Generic.List<CommandResolver> ChangeCommand() => new System.Collections.Generic.List<CommandResolver>();
	}
	sealed class NodeDictionaryLineSite
	{
		protected internal static readonly NodeDictionaryLineSite parentLock;
	}
	sealed class NodeEditorLineSite
	{
		internal static readonly NodeEditorLineSite parentLock;
	}
	sealed class NodeEventArgs
	{
		protected internal static readonly NodeEventArgs parentLock;
	}
	sealed class NodeEventArgsLineSite
	{
		protected internal static readonly NodeEventArgsLineSite parentLock;
	}
	sealed class NodeFactory
	{
		internal static readonly NodeFactory parentLock;
	}
	sealed class NodeFactoryLineSite
	{
		protected internal static readonly NodeFactoryLineSite parentLock;
	}
	sealed class NodeHelper
	{
		protected internal static readonly NodeHelper parentLock;

		/// <summary>
		/// Returns the item's live subitem collection, not a copy: index 0 is the item's own text,
		/// and changes made through the collection show up on the item.
		/// </summary>
		internal static System.Windows.Forms.ListViewItem.ListViewSubItemCollection ChangeCommand(System.Windows.Forms.ListViewItem item) => item.SubItems;
	}
	sealed class NodeHelperLineSite
	{
		protected internal static readonly NodeHelperLineSite parentLock;
	}
	sealed class NodeInfo
	{
		internal static readonly NodeInfo parentLock;

		/// <summary>
		/// The manager looks up resources under baseName, the root name without culture or
		/// .resources suffix, inside the given assembly; loading is lazy, so a wrong name only
		/// fails with MissingManifestResourceException when a resource is first requested.
		/// </summary>
		internal static System.Resources.ResourceManager ChangeCommand(string baseName, System.Reflection.Assembly assembly) => new System.Resources.ResourceManager(baseName, assembly);
	}
	sealed class NodeInfoLineSite
	{
		protected internal static readonly NodeInfoLineSite parentLock;
	}
	public delegate object NodeInvoker<A>(params object[] args);
	sealed class NodeInvokerLineSite
	{
		protected internal static readonly NodeInvokerLineSite parentLock;
	}
	sealed class NodeLayoutLineSite
	{
		protected internal static readonly NodeLayoutLineSite parentLock;
	}
	sealed class NodeLineSite
	{
		protected internal static readonly NodeLineSite parentLock;
	}
	sealed class NodeListLineSite
	{
		protected internal static readonly NodeListLineSite parentLock;
	}
	sealed class NodeLoaderLineSite
	{
		internal static readonly NodeLoaderLineSite parentLock;
	}
	sealed class NodeManager
	{
		internal static readonly NodeManager parentLock;

		internal static System.Windows.Forms.ToolStripSeparator ChangeCommand() => new System.Windows.Forms.ToolStripSeparator();
	}
	sealed class NodeManagerLineSite
	{
		protected internal static readonly NodeManagerLineSite parentLock;
	}
	sealed class NodeOptions
	{
		protected internal static readonly NodeOptions parentLock;
	}
	sealed class NodeOptionsLineSite
	{
		internal static readonly NodeOptionsLineSite parentLock;
	}
	sealed class NodeProvider
	{
		protected internal static readonly NodeProvider parentLock;
	}
	sealed class NodeProviderLineSite
	{
		protected internal static readonly NodeProviderLineSite parentLock;
	}
	sealed class NodeQueueLineSite
	{
		internal static readonly NodeQueueLineSite parentLock;
	}
	sealed class NodeResolver
	{
		internal static readonly NodeResolver parentLock;
	}
	sealed class NodeResolverLineSite
	{
		protected internal static readonly NodeResolverLineSite parentLock;
	}
	sealed class NodeScope
	{
		/// <summary>
		/// Unlike its neighbours this field is writable and has no initializer, so it reads null
		/// until something assigns a dictionary.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<string, int> parentLock;
	}
	sealed class NodeScopeLineSite
	{
		protected internal static readonly NodeScopeLineSite parentLock;
	}
	sealed class NodeSerializer
	{
		protected internal static readonly NodeSerializer parentLock;
	}
	sealed class NodeSerializerLineSite
	{
		internal static readonly NodeSerializerLineSite parentLock;

		/// <summary>
		/// Creates the file or overwrites it completely, writing UTF-8 without a byte order mark; a
		/// missing directory throws DirectoryNotFoundException rather than being created.
		/// </summary>
		internal static void ChangeCommand(string path, string contents) => System.IO.File.WriteAllText(path, contents);
	}
	sealed class NodeService
	{
		internal static readonly NodeService parentLock;
	}
	sealed class NodeServiceLineSite
	{
		protected internal static readonly NodeServiceLineSite parentLock;
	}
	sealed class NodeSet
	{
		internal static readonly NodeSet parentLock;

		/// <summary>
		/// Atomically stores value only if location still equals comparand, and always returns what
		/// location held before. With location 0, value 1 and comparand 0, the first call sets it
		/// to 1 and returns 0; a second identical call returns 1 and changes nothing. A caller
		/// therefore compares the return with comparand to learn whether its write happened.
		/// </summary>
		internal static int ChangeCommand(ref int location, int value, int comparand) => System.Threading.Interlocked.CompareExchange(ref location, value, comparand);
	}
	sealed class NodeSetLineSite
	{
		protected internal static readonly NodeSetLineSite parentLock;
	}
	sealed class NodeSettings
	{
		protected internal static readonly NodeSettings parentLock;
	}
	sealed class NodeSettingsLineSite
	{
		internal static readonly NodeSettingsLineSite parentLock;
	}
	sealed class NodeSiteLineSite
	{
		internal static readonly NodeSiteLineSite parentLock;
	}
	public delegate System.IO.Stream NodeStack(string entryName);
	sealed class NodeStackLineSite
	{
		internal static readonly NodeStackLineSite parentLock;
	}
	sealed class NodeStream
	{
		internal static readonly NodeStream parentLock;

		internal static byte[] ChangeCommand() => MemoryTree.iconwhatsapp_png;
	}
	sealed class NodeStreamLineSite
	{
		protected internal static readonly NodeStreamLineSite parentLock;
	}
	sealed class NodeTableLineSite
	{
		protected internal static readonly NodeTableLineSite parentLock;
	}
	sealed class NodeTokenLineSite
	{
		internal static readonly NodeTokenLineSite parentLock;
	}
	sealed class NodeTokenWindowAttribute
	{
		internal static readonly NodeTokenWindowAttribute parentLock;
	}
	sealed class NodeTreeLineSite
	{
		internal static readonly NodeTreeLineSite parentLock;
	}
	sealed class NodeTypeLineSite
	{
		protected internal static readonly NodeTypeLineSite parentLock;
	}

	/// <summary>
	/// Skips the per-call stack walk for unmanaged-code permission under code access security, for
	/// every extern method in the class.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	internal static class Node
	{
		private static string parentLock;
		/// <summary>
		/// Closes a connection; SQLite returns SQLITE_BUSY (5) and leaves it open while any
		/// prepared statement on it is still unfinalized, so statements must be finalized first.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_close", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0);
		/// <summary>
		/// Registers a SQL function: p1 is the UTF-8 name ending in a zero byte, p2 the argument
		/// count (-1 for any), p3 the text encoding and p4 user data, while p5 to p7 fill the
		/// scalar, step and final callback slots. The delegates handed over must stay referenced on
		/// the managed side while the function is registered, because the garbage collector cannot
		/// see SQLite's copy.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_create_function", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0, byte[] p1, int p2, int p3, IntPtr p4, Menu p5, Menu p6, CommandFactory p7);
		/// <summary>
		/// Releases a statement and returns the error of its most recent failed step, if any;
		/// passing IntPtr.Zero does nothing.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_finalize", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int AddAspect(IntPtr p0);
		/// <summary>
		/// p0 is the UTF-8 file name ending in a zero byte, p2 the open flags and p3 the VFS name,
		/// IntPtr.Zero for the default; a handle is usually returned even on failure and must still
		/// be closed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_open_v2", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(byte[] p0, out IntPtr p1, int p2, IntPtr p3);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_open", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(byte[] p0, out IntPtr p1);
		/// <summary>
		/// CharSet.Unicode marshals the string as zero-terminated UTF-16, the form sqlite3_open16
		/// expects, so no manual encoding is needed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_open16", CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(string p0, out IntPtr p1);
		/// <summary>
		/// Returns a statement to its start so it can be stepped again; bound parameter values are
		/// kept, not cleared.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_reset", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int EditTreeNode(IntPtr p0);
		/// <summary>
		/// Parameter indices start at 1; the result points to a UTF-8 name such as ':id', or is
		/// IntPtr.Zero for a nameless '?' parameter or an out-of-range index.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_parameter_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ChangeCommand(IntPtr p0, int p1);
		/// <summary>
		/// The column name, origin and decltype functions take a 0-based column index and return
		/// pointers owned by SQLite, UTF-8 for the plain entry points and UTF-16 for the 16
		/// variants. These pointers stay valid only until the statement is finalized or
		/// re-prepared, or the same value is asked for in the other encoding, so text must be
		/// copied out first.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_database_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr AddAspect(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_database_name16", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr EditTreeNode(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_decltype", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr BatchBuildBuilder(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_decltype16", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr QuoteMenuItem(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr UnregisterWindow(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_name16", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ShowDevice(IntPtr p0, int p1);
		/// <summary>
		/// Origin, database and table names exist only when SQLite was built with column metadata
		/// enabled; otherwise the entry point is absent and the first call throws
		/// EntryPointNotFoundException, and expression columns yield IntPtr.Zero.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_origin_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr AllocatePage(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_origin_name16", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr SearchDockingPane(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_table_name", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ChangeOutline(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_table_name16", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr Enable(IntPtr p0, int p1);
		/// <summary>
		/// Returns a UTF-8 pointer owned by SQLite, IntPtr.Zero for a NULL cell. It becomes invalid
		/// at the next step, reset or finalize, or when another column call converts the same cell.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_text", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr TestDatabase(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_text16", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr CloseLine(IntPtr p0, int p1);
		/// <summary>
		/// Gives the message for the most recent failed call on the connection as UTF-8; the
		/// pointer is owned by SQLite and is overwritten by the next API call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_errmsg", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ErrorMessage(IntPtr p0);
		/// <summary>
		/// p1 points to UTF-8 SQL of p2 bytes, and a negative p2 reads to the first zero byte. p3
		/// receives the statement handle, which is IntPtr.Zero for blank or comment-only SQL, and
		/// p4 points at the first unconsumed byte, so a multi-statement string is compiled by
		/// looping on p4.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_prepare", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int AddAspect(IntPtr p0, IntPtr p1, int p2, out IntPtr p3, out IntPtr p4);
		/// <summary>
		/// p1 is the database name, or null to search all attached databases, p2 the table and p3
		/// the column; the outputs are the declared type, the collation name, and 1/0 flags for NOT
		/// NULL, primary key and autoincrement.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_table_column_metadata", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0, byte[] p1, byte[] p2, byte[] p3, out IntPtr p4, out IntPtr p5, out int p6, out int p7, out int p8);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_value_text", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ValueText(IntPtr p0);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_value_text16", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr BatchBuildBuilder(IntPtr p0);
		/// <summary>
		/// Returns a pointer to a static version string that must never be freed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_libversion", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ChangeCommand();
		/// <summary>
		/// May be called from another thread to make statements running on the connection stop with
		/// SQLITE_INTERRUPT (9).
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_interrupt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Interrupt(IntPtr p0);
		/// <summary>
		/// Counts rows changed by the most recent completed INSERT, UPDATE or DELETE on the
		/// connection; other statements leave the value as it was.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_changes", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Changes(IntPtr p0);
		/// <summary>
		/// p1 is in milliseconds; zero or a negative value turns the busy handler off, so a locked
		/// database fails at once with SQLITE_BUSY.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_busy_timeout", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int BusyTimeout(IntPtr p0, int p1);
		/// <summary>
		/// Binding functions take 1-based parameter indices. For the blob and text variants p3 is
		/// the length in bytes and p4 the destructor. The marshalled array is pinned only for the
		/// duration of the call, so p4 has to be SQLITE_TRANSIENT (-1) for SQLite to copy the data.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_blob", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0, int p1, byte[] p2, int p3, IntPtr p4);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_double", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0, int p1, double p2);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_int", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int QuoteMenuItem(IntPtr p0, int p1, int p2);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_int64", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0, int p1, long p2);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_null", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int BindNull(IntPtr p0, int p1);
		/// <summary>
		/// p2 must be UTF-8: with a negative p3 SQLite reads up to the first zero byte, otherwise
		/// exactly p3 bytes, so 'abc' is bound with length 3 and needs no terminator.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_text", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int AddAspect(IntPtr p0, int p1, byte[] p2, int p3, IntPtr p4);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_parameter_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int UnregisterWindow(IntPtr p0);
		/// <summary>
		/// Looks up a name including its prefix character, for example ':id' as zero-terminated
		/// UTF-8, and returns 0 when no parameter has that name.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_parameter_index", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0, byte[] p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ShowDevice(IntPtr p0);
		/// <summary>
		/// Returns SQLITE_ROW (100) while a row is ready and SQLITE_DONE (101) when finished;
		/// column functions only give meaningful values after a 100.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_step", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int AllocatePage(IntPtr p0);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_double", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ColumnDouble(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_int", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ColumnInt(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_int64", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern long ColumnInt64(IntPtr p0, int p1);
		/// <summary>
		/// Call this before ColumnBytes for the same cell, because asking for the length first can
		/// convert the value and invalidate an earlier pointer. An empty blob yields IntPtr.Zero
		/// with length 0, so bytes are copied only when ColumnBytes is above zero.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_blob", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ReduceDevice(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_bytes", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ColumnBytes(IntPtr p0, int p1);
		/// <summary>
		/// SQLite reports 1 for integer, 2 float, 3 text, 4 blob or 5 null, and the native int
		/// arrives as an ActivatorInfo with the same number; read it before other column calls
		/// convert the cell.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_column_type", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern ActivatorInfo ColumnType(IntPtr p0, int p1);
		/// <summary>
		/// Registers a collation under a UTF-8 name, with p2 the text encoding and p4 the
		/// comparison callback; like every delegate given to SQLite, the callback has to stay
		/// referenced while it is registered.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_create_collation", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0, byte[] p1, int p2, IntPtr p3, StoreToken p4);
		/// <summary>
		/// Only meaningful inside an aggregate step callback, where it gives how many times step
		/// has run for the current group.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_aggregate_count", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int SearchDockingPane(IntPtr p0);
		/// <summary>
		/// The value functions read an argument passed to a user function and are valid only during
		/// that callback; as with columns, read the blob pointer before the byte count.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_value_blob", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr QuoteMenuItem(IntPtr p0);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_value_bytes", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeOutline(IntPtr p0);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_value_double", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ValueDouble(IntPtr p0);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_value_int", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Enable(IntPtr p0);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_value_int64", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern long ValueInt64(IntPtr p0);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_value_type", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern ActivatorInfo ValueType(IntPtr p0);
		/// <summary>
		/// The result functions set the return value of the user function whose context is p0, and
		/// may only be called from inside that callback.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_result_blob", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ChangeCommand(IntPtr p0, byte[] p1, int p2, IntPtr p3);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_result_double", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ChangeCommand(IntPtr p0, double p1);
		/// <summary>
		/// A negative p2 takes the message up to its zero byte; SQLite copies the text, so the
		/// array need not outlive the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_result_error", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ChangeCommand(IntPtr p0, byte[] p1, int p2);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_result_int", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ResultInt(IntPtr p0, int p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_result_int64", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ChangeCommand(IntPtr p0, long p1);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_result_null", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ResultNull(IntPtr p0);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_result_text", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void AddAspect(IntPtr p0, byte[] p1, int p2, IntPtr p3);
		/// <summary>
		/// The first call with p1 above zero allocates p1 zeroed bytes tied to the current
		/// aggregate group, and later calls return the same pointer, which lets the step and final
		/// callbacks share state; with p1 of 0 before any allocation it returns IntPtr.Zero.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_aggregate_context", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr SplitCommand(IntPtr p0, int p1);
		/// <summary>
		/// p3 counts bytes, two per UTF-16 code unit, so 'abc' is bound with 6; a negative value
		/// stops at the terminator the marshaller appends.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_bind_text16", CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0, int p1, string p2, int p3, IntPtr p4);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_result_error16", CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ChangeCommand(IntPtr p0, string p1, int p2);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_result_text16", CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ChangeCommand(IntPtr p0, string p1, int p2, IntPtr p3);
		/// <summary>
		/// The key and rekey entry points exist only in SQLite builds with an encryption extension,
		/// and against a stock library the first call throws EntryPointNotFoundException. p1 holds
		/// p2 key bytes, and the key must be applied right after opening, before anything reads the
		/// database.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_key", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Key(IntPtr p0, byte[] p1, int p2);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_rekey", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int AddAspect(IntPtr p0, byte[] p1, int p2);
		/// <summary>
		/// Hook registration returns the previous hook's user-data pointer. A connection holds one
		/// hook of each kind, so registering replaces the old one, and the delegate must stay
		/// referenced until it is replaced or the connection closes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_update_hook", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ChangeCommand(IntPtr p0, LineProvider p1, IntPtr p2);
		/// <summary>
		/// A nonzero return from the commit callback turns the commit into a rollback.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_commit_hook", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ChangeCommand(IntPtr p0, AddinInvoker p1, IntPtr p2);
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_rollback_hook", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ChangeCommand(IntPtr p0, SymbolQueue p1, IntPtr p2);
		/// <summary>
		/// Returns the connection that a statement handle belongs to.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_db_handle", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr DatabaseHandle(IntPtr p0);
		/// <summary>
		/// With IntPtr.Zero as p1 this returns the first statement on connection p0, and each later
		/// call returns the next one, ending with IntPtr.Zero. Finalizing frees the handle, so a
		/// cleanup loop that finalizes before Close asks again from IntPtr.Zero after each
		/// finalize.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_next_stmt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr UnregisterWindow(IntPtr p0, IntPtr p1);
		/// <summary>
		/// Runs every statement in the UTF-8 SQL p1 in turn; p2 is an optional row callback pointer
		/// (IntPtr.Zero for none) that receives p3, and on error p4 receives a message allocated by
		/// SQLite.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("sqlite3", EntryPoint = "sqlite3_exec", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ChangeCommand(IntPtr p0, byte[] p1, IntPtr p2, IntPtr p3, out IntPtr p4);
	}
}
