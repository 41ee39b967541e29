/*
 * Declares a long run of sealed classes that each hold only one or two static readonly instances
 * of themselves. It also declares a static class of P/Invoke entry points into the native sqlite3
 * library, a two-valued enum, a generic three-argument delegate type and one helper that reads an
 * enumerator's current element. The native bindings are the only part with real behaviour: a
 * caller opens a connection handle, prepares statements into statement handles, binds parameters,
 * steps, reads columns, and then resets or finalizes, with every handle passed as an IntPtr. Many
 * bindings share one managed name and differ only in their parameter lists, so the C# argument
 * types alone decide which native function a call reaches.
 */
using a;
using BackupExtractor;
using ipbe;
using iPhoneBackupExtractor;
namespace b
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The static field initializer creates the instance the first time the class is touched. The
    /// implicit constructor still allows further instances, so reference equality with rootReason
    /// is the only way to recognise the shared one.
    /// </summary>
    internal sealed class DomainServiceTreeNodeTree
    {
        /// <summary>
        /// The class is sealed, so no derived class can exist, and protected internal here reaches
        /// exactly as far as internal.
        /// </summary>
        protected internal static readonly DomainServiceTreeNodeTree rootReason = new DomainServiceTreeNodeTree();
    }

    /// <summary>
    /// Same shape as the class above: one instance created by the static initializer and no members
    /// of its own.
    /// </summary>
    internal sealed class DomainSetTreeNodeTree
    {
        internal static readonly DomainSetTreeNodeTree rootReason = new DomainSetTreeNodeTree();
    }

    internal sealed class DomainSiteTreeNodeTree
    {
        internal static readonly DomainSiteTreeNodeTree rootReason = new DomainSiteTreeNodeTree();
    }

    internal sealed class DomainStackTreeNodeTree
    {
        protected internal static readonly DomainStackTreeNodeTree rootReason = new DomainStackTreeNodeTree();
    }

    internal sealed class DomainStreamTreeNodeTree
    {
        protected internal static readonly DomainStreamTreeNodeTree rootReason = new DomainStreamTreeNodeTree();
    }

    internal sealed class DomainTableTreeNodeTree
    {
        internal static readonly DomainTableTreeNodeTree rootReason = new DomainTableTreeNodeTree();
    }

    internal sealed class DomainTreeTreeNodeTree
    {
        internal static readonly DomainTreeTreeNodeTree rootReason = new DomainTreeTreeNodeTree();
    }

    internal sealed class DriveAttributeTreeNodeTree
    {
        protected internal static readonly DriveAttributeTreeNodeTree rootReason = new DriveAttributeTreeNodeTree();
    }

    /// <summary>
    /// Same single-instance shape; the name carries no TreeNodeTree suffix, but the code is no
    /// different.
    /// </summary>
    internal sealed class DriveContext
    {
        internal static readonly DriveContext rootReason = new DriveContext();
    }

    internal sealed class DriveContextTreeNodeTree
    {
        protected internal static readonly DriveContextTreeNodeTree rootReason = new DriveContextTreeNodeTree();
    }

    internal sealed class DriveConverterTreeNodeTree
    {
        protected internal static readonly DriveConverterTreeNodeTree rootReason = new DriveConverterTreeNodeTree();
    }

    internal sealed class DriveDesignerTreeNodeTree
    {
        internal static readonly DriveDesignerTreeNodeTree rootReason = new DriveDesignerTreeNodeTree();
    }

    internal sealed class DriveDictionaryTreeNodeTree
    {
        protected internal static readonly DriveDictionaryTreeNodeTree rootReason = new DriveDictionaryTreeNodeTree();
    }

    internal sealed class DriveEditorTreeNodeTree
    {
        internal static readonly DriveEditorTreeNodeTree rootReason = new DriveEditorTreeNodeTree();
    }

    internal sealed class DriveEventArgsTreeNodeTree
    {
        protected internal static readonly DriveEventArgsTreeNodeTree rootReason = new DriveEventArgsTreeNodeTree();
    }

    internal sealed class DriveFactoryTreeNodeTree
    {
        internal static readonly DriveFactoryTreeNodeTree rootReason = new DriveFactoryTreeNodeTree();
    }

    internal sealed class DriveHelperTreeNodeTree
    {
        protected internal static readonly DriveHelperTreeNodeTree rootReason = new DriveHelperTreeNodeTree();
    }

    internal sealed class DriveInfoTreeNodeTree
    {
        protected internal static readonly DriveInfoTreeNodeTree rootReason = new DriveInfoTreeNodeTree();
    }

    internal sealed class DriveLayoutTreeNodeTree
    {
        protected internal static readonly DriveLayoutTreeNodeTree rootReason = new DriveLayoutTreeNodeTree();
    }

    internal sealed class DriveListTreeNodeTree
    {
        protected internal static readonly DriveListTreeNodeTree rootReason = new DriveListTreeNodeTree();
    }

    internal sealed class DriveOptionsTreeNodeTree
    {
        protected internal static readonly DriveOptionsTreeNodeTree rootReason = new DriveOptionsTreeNodeTree();
    }

    internal sealed class DriveProvider
    {
        protected internal static readonly DriveProvider rootReason = new DriveProvider();
    }

    internal sealed class DriveResolverTreeNodeTree
    {
        protected internal static readonly DriveResolverTreeNodeTree rootReason = new DriveResolverTreeNodeTree();
    }

    internal sealed class DriveScopeTreeNodeTree
    {
        internal static readonly DriveScopeTreeNodeTree rootReason = new DriveScopeTreeNodeTree();
    }

    /// <summary>
    /// The values are explicit, so default(DriveSerializer) and an unassigned field of this type
    /// both equal rootReason. Casting any integer other than 0 or 1 gives an unnamed value that is
    /// still legal.
    /// </summary>
    public enum DriveSerializer
    {
        rootReason = 0,
        urlLength = 1
    }

    /// <summary>
    /// Unlike most classes here, this one keeps two separate instances. rootReason and urlLength
    /// are distinct objects, so comparing them by reference gives false even though neither carries
    /// any data.
    /// </summary>
    internal sealed class DriveSerializerTreeNodeTree
    {
        internal static readonly DriveSerializerTreeNodeTree rootReason = new DriveSerializerTreeNodeTree();
        protected internal static readonly DriveSerializerTreeNodeTree urlLength = new DriveSerializerTreeNodeTree();
    }

    internal sealed class DriveService
    {
        protected internal static readonly DriveService rootReason = new DriveService();
    }

    internal sealed class DriveServiceTreeNodeTree
    {
        internal static readonly DriveServiceTreeNodeTree rootReason = new DriveServiceTreeNodeTree();
    }

    internal sealed class DriveSettingsTreeNodeTree
    {
        protected internal static readonly DriveSettingsTreeNodeTree rootReason = new DriveSettingsTreeNodeTree();
    }

    internal sealed class DriveSiteTreeNodeTree
    {
        internal static readonly DriveSiteTreeNodeTree rootReason = new DriveSiteTreeNodeTree();
    }

    internal sealed class DriveStackTreeNodeTree
    {
        protected internal static readonly DriveStackTreeNodeTree rootReason = new DriveStackTreeNodeTree();
    }

    internal sealed class DriveStreamTreeNodeTree
    {
        internal static readonly DriveStreamTreeNodeTree rootReason = new DriveStreamTreeNodeTree();
    }

    internal sealed class DriveTableTreeNodeTree
    {
        protected internal static readonly DriveTableTreeNodeTree rootReason = new DriveTableTreeNodeTree();
    }

    /// <summary>
    /// This class also keeps two distinct instances under the same two field names as the class
    /// above; the two fields differ only in declared accessibility.
    /// </summary>
    internal sealed class DriveTreeTreeNodeTree
    {
        protected internal static readonly DriveTreeTreeNodeTree rootReason = new DriveTreeTreeNodeTree();
        internal static readonly DriveTreeTreeNodeTree urlLength = new DriveTreeTreeNodeTree();
    }

    internal sealed class EditorAttributeTreeNodeTree
    {
        protected internal static readonly EditorAttributeTreeNodeTree rootReason = new EditorAttributeTreeNodeTree();
    }

    internal sealed class EditorCollectionTreeNodeTree
    {
        protected internal static readonly EditorCollectionTreeNodeTree rootReason = new EditorCollectionTreeNodeTree();
    }

    internal sealed class EditorContextTreeNodeTree
    {
        protected internal static readonly EditorContextTreeNodeTree rootReason = new EditorContextTreeNodeTree();
    }

    internal sealed class EditorDesignerTreeNodeTree
    {
        internal static readonly EditorDesignerTreeNodeTree rootReason = new EditorDesignerTreeNodeTree();
    }

    internal sealed class EditorEditorTreeNodeTree
    {
        protected internal static readonly EditorEditorTreeNodeTree rootReason = new EditorEditorTreeNodeTree();
    }

    /// <summary>
    /// Another two-instance class; each field is initialised in declaration order when the class is
    /// first used.
    /// </summary>
    internal sealed class EditorEventArgsTreeNodeTree
    {
        internal static readonly EditorEventArgsTreeNodeTree rootReason = new EditorEventArgsTreeNodeTree();
        protected internal static readonly EditorEventArgsTreeNodeTree urlLength = new EditorEventArgsTreeNodeTree();
    }

    internal sealed class EditorHelperTreeNodeTree
    {
        protected internal static readonly EditorHelperTreeNodeTree rootReason = new EditorHelperTreeNodeTree();
    }

    internal sealed class EditorInvokerTreeNodeTree
    {
        internal static readonly EditorInvokerTreeNodeTree rootReason = new EditorInvokerTreeNodeTree();
    }

    internal sealed class EditorLayoutTreeNodeTree
    {
        internal static readonly EditorLayoutTreeNodeTree rootReason = new EditorLayoutTreeNodeTree();
    }

    internal sealed class EditorOptionsTreeNodeTree
    {
        internal static readonly EditorOptionsTreeNodeTree rootReason = new EditorOptionsTreeNodeTree();
    }

    internal sealed class EditorProviderTreeNodeTree
    {
        protected internal static readonly EditorProviderTreeNodeTree rootReason = new EditorProviderTreeNodeTree();
    }

    internal sealed class EditorResolverTreeNodeTree
    {
        internal static readonly EditorResolverTreeNodeTree rootReason = new EditorResolverTreeNodeTree();
    }

    internal sealed class EditorServiceTreeNodeTree
    {
        internal static readonly EditorServiceTreeNodeTree rootReason = new EditorServiceTreeNodeTree();
    }

    internal sealed class EditorSetTreeNodeTree
    {
        protected internal static readonly EditorSetTreeNodeTree rootReason = new EditorSetTreeNodeTree();
    }

    internal sealed class EditorSiteTreeNodeTree
    {
        protected internal static readonly EditorSiteTreeNodeTree rootReason = new EditorSiteTreeNodeTree();
    }

    internal sealed class EditorStackTreeNodeTree
    {
        protected internal static readonly EditorStackTreeNodeTree rootReason = new EditorStackTreeNodeTree();
    }

    /// <summary>
    /// Holds declarations only, with no managed bodies. Cdecl on each import matches the C calling
    /// convention the library exports. The DLL is located by name at the first call into it, and an
    /// entry point missing from the loaded build raises EntryPointNotFoundException only when that
    /// particular method is first called.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static class EditorStream
    {
        private static string rootReason;

        /// <summary>
        /// sqlite3_close returns a result code, and it reports busy instead of closing while
        /// statements on the connection are still unfinalized, so every statement handle must be
        /// finalized first.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_close", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0);
        /// <summary>
        /// Registers an SQL function: p1 is the UTF-8 name with a trailing zero byte, p2 the
        /// argument count (-1 accepts any), p3 the text encoding, p4 user data, and p5 to p7 the
        /// function, step and final callbacks. The delegates are marshalled to native function
        /// pointers, so they must stay referenced for as long as the function is registered, or the
        /// garbage collector may reclaim them while SQLite still calls through them.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_create_function", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0, byte[] p1, int p2, int p3, IntPtr p4, QueueStack p5, QueueStack p6, CommandFactory p7);
        /// <summary>
        /// After sqlite3_finalize returns, the IntPtr no longer names a statement and must not be
        /// stepped, reset or finalized again.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_finalize", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int ProcessContext(IntPtr p0);
        /// <summary>
        /// p0 is the UTF-8 path ending in a zero byte, p2 the open flags, and p3 a VFS name
        /// pointer, where IntPtr.Zero selects the default. p1 can receive a handle even when the
        /// result code is non-zero, and that handle still needs closing.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_open_v2", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(byte[] p0, out IntPtr p1, int p2, IntPtr p3);
        /// <summary>
        /// Flagless open that opens read-write and creates the file when it is missing; the path
        /// encoding and out-handle rules match the overload above.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_open", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(byte[] p0, out IntPtr p1);
        /// <summary>
        /// CharSet.Unicode marshals p0 as UTF-16, which is what sqlite3_open16 reads, so this
        /// overload takes a plain string instead of bytes.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_open16", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(string p0, out IntPtr p1);
        /// <summary>
        /// sqlite3_reset rewinds a statement so it can be stepped again. Bindings survive the
        /// reset, so a rerun only needs the parameters that changed rebound.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_reset", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int ViewQueue(IntPtr p0);
        /// <summary>
        /// Gets the name of the 1-based parameter p1, or IntPtr.Zero for a nameless ? parameter or
        /// an out-of-range index.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_parameter_name", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr DetachTextFile(IntPtr p0, int p1);
        /// <summary>
        /// The database, table and origin name calls exist only in builds of the library compiled
        /// with column metadata support. All the column metadata calls take a 0-based column p1 and
        /// return text owned by SQLite; the plain ones return UTF-8 and the 16-suffixed ones
        /// UTF-16, so each must be decoded with its own encoding and copied before the statement is
        /// finalized.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_database_name", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr ProcessContext(IntPtr p0, int p1);
        [DllImport("sqlite3", EntryPoint="sqlite3_column_database_name16", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr ViewQueue(IntPtr p0, int p1);
        /// <summary>
        /// The declared type text is IntPtr.Zero when the result column is an expression and not a
        /// table column.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_decltype", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr ClonePlugin(IntPtr p0, int p1);
        [DllImport("sqlite3", EntryPoint="sqlite3_column_decltype16", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr DeleteXmlFile(IntPtr p0, int p1);
        /// <summary>
        /// When the query gives the column an AS alias, the alias is what this returns.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_name", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr ReduceVector(IntPtr p0, int p1);
        [DllImport("sqlite3", EntryPoint="sqlite3_column_name16", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr FormatAspect(IntPtr p0, int p1);
        [DllImport("sqlite3", EntryPoint="sqlite3_column_origin_name", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr FormatConnection(IntPtr p0, int p1);
        [DllImport("sqlite3", EntryPoint="sqlite3_column_origin_name16", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr HidePane(IntPtr p0, int p1);
        /// <summary>
        /// As with the declared type, an expression column has no table and yields IntPtr.Zero.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_table_name", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr CleanLine(IntPtr p0, int p1);
        [DllImport("sqlite3", EntryPoint="sqlite3_column_table_name16", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr SavePciture(IntPtr p0, int p1);
        /// <summary>
        /// The returned pointer is valid only until the next step, reset or finalize on the
        /// statement, so the bytes must be copied straight away. Their length comes from
        /// GetColumnBytes called after this call. For the value "héllo" that is 6 bytes for 5
        /// characters, because é takes two bytes in UTF-8.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_text", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr CopyQueue(IntPtr p0, int p1);
        /// <summary>
        /// The UTF-16 text ends in a two-byte zero, so reading up to that terminator recovers the
        /// whole value; the lifetime rule for column text above applies here too.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_text16", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr CloneMethod(IntPtr p0, int p1);
        /// <summary>
        /// The UTF-8 message describes the latest failed call on connection p0. The next call on
        /// that connection can overwrite it, so it must be read right after the failure.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_errmsg", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr GetErrorMessage(IntPtr p0);
        /// <summary>
        /// p1 points to SQL text of p2 bytes, and a negative p2 reads up to the first zero byte. p3
        /// receives the statement, which is IntPtr.Zero when the text holds only whitespace or
        /// comments. p4 points just past the first statement, so a multi-statement script is
        /// compiled by preparing again from p4 until the end.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_prepare", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int ProcessContext(IntPtr p0, IntPtr p1, int p2, out IntPtr p3, out IntPtr p4);
        /// <summary>
        /// p1 is the database name, with null meaning any attached database, p2 the table and p3
        /// the column, all UTF-8. The outputs are the declared type, the collation name, and the
        /// not-null, primary-key and autoincrement flags as 1 or 0; the two string pointers are
        /// owned by SQLite.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_table_column_metadata", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0, byte[] p1, byte[] p2, byte[] p3, out IntPtr p4, out IntPtr p5, out int p6, out int p7, out int p8);
        /// <summary>
        /// Reads an argument handle passed to a registered function callback; the text is only
        /// valid during that callback.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_value_text", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr GetValueText(IntPtr p0);
        [DllImport("sqlite3", EntryPoint="sqlite3_value_text16", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr ClonePlugin(IntPtr p0);
        /// <summary>
        /// Returns a pointer to a static UTF-8 version string that must not be freed.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_libversion", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr DetachTextFile();
        /// <summary>
        /// Makes any running operation on connection p0 stop early with an interrupt result, and it
        /// may be called from another thread.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_interrupt", CallingConvention=CallingConvention.Cdecl)]
        internal static extern void Interrupt(IntPtr p0);
        /// <summary>
        /// Counts rows changed by the latest completed INSERT, UPDATE or DELETE on the connection,
        /// leaving out rows changed by triggers.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_changes", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int GetChanges(IntPtr p0);
        /// <summary>
        /// p1 is how many milliseconds to keep retrying a locked database before returning busy;
        /// zero or a negative value turns the handler off. With 5000, a step waits up to five
        /// seconds.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_busy_timeout", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int SetBusyTimeout(IntPtr p0, int p1);
        /// <summary>
        /// p1 is the 1-based parameter index, p2 the bytes, p3 their count and p4 the destructor.
        /// The array is pinned only for this call, so p4 must be the transient marker, an IntPtr of
        /// -1, for SQLite to copy the bytes; with IntPtr.Zero SQLite would keep a pointer into
        /// memory the runtime may move.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_blob", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0, int p1, byte[] p2, int p3, IntPtr p4);
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_double", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0, int p1, double p2);
        /// <summary>
        /// Overload resolution decides between this 32-bit binder and the int64 one below. The
        /// value 3000000000 passed as a long reaches sqlite3_bind_int64, while casting it to int
        /// first would bind -1294967296.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_int", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DeleteXmlFile(IntPtr p0, int p1, int p2);
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_int64", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0, int p1, long p2);
        /// <summary>
        /// Parameter indexes are 1-based: in "SELECT ?1 + ?2", binding null to the second one takes
        /// p1 = 2.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_null", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int BindNull(IntPtr p0, int p1);
        /// <summary>
        /// p2 is UTF-8 bytes and p3 their count. A negative count reads up to the first zero byte,
        /// so the array must then end in one; the destructor rule for blobs applies.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_text", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int ProcessContext(IntPtr p0, int p1, byte[] p2, int p3, IntPtr p4);
        /// <summary>
        /// Returns the largest parameter index, not the number of distinct parameters, so "?1, ?3"
        /// gives 3.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_parameter_count", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int ReduceVector(IntPtr p0);
        /// <summary>
        /// p1 is the UTF-8 name ending in a zero byte, including its prefix as in ":id". The result
        /// is 0 when no parameter has that name.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_parameter_index", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0, byte[] p1);
        /// <summary>
        /// Statements that return no rows, such as an UPDATE, report 0 columns.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_count", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int FormatAspect(IntPtr p0);
        /// <summary>
        /// sqlite3_step returns a row code while rows remain, a done code at the end, or an error
        /// code. Column readers give meaningful values only right after a row result.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_step", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int FormatConnection(IntPtr p0);
        [DllImport("sqlite3", EntryPoint="sqlite3_column_double", CallingConvention=CallingConvention.Cdecl)]
        internal static extern double GetColumnDouble(IntPtr p0, int p1);
        /// <summary>
        /// Values wider than 32 bits keep only their low 32 bits here, and NULL reads as 0.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_int", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int GetColumnInt(IntPtr p0, int p1);
        [DllImport("sqlite3", EntryPoint="sqlite3_column_int64", CallingConvention=CallingConvention.Cdecl)]
        internal static extern long GetColumnInt64(IntPtr p0, int p1);
        /// <summary>
        /// A zero-length blob comes back as IntPtr.Zero. The length comes from GetColumnBytes
        /// called after this, and the bytes must be copied before the next step.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_blob", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr GenerateQueue(IntPtr p0, int p1);
        /// <summary>
        /// The count is in bytes for blob or UTF-8 text and leaves out the zero terminator.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_bytes", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int GetColumnBytes(IntPtr p0, int p1);
        /// <summary>
        /// The return value is marshalled directly into ActivatorInfo, so that enum's underlying
        /// values must match the engine's fundamental type codes.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_column_type", CallingConvention=CallingConvention.Cdecl)]
        internal static extern ipbe.data.ActivatorInfo GetColumnType(IntPtr p0, int p1);
        /// <summary>
        /// p1 is the UTF-8 name, p2 the encoding, p3 user data and p4 the comparison delegate. The
        /// rule that marshalled delegates must stay referenced applies here as for function
        /// registration.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_create_collation", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0, byte[] p1, int p2, IntPtr p3, ImageManager p4);
        [DllImport("sqlite3", EntryPoint="sqlite3_aggregate_count", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int HidePane(IntPtr p0);
        /// <summary>
        /// The value accessors from here to GetValueType read the argument handles a registered
        /// function receives, with the same conversion rules as the column readers.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_value_blob", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr DeleteXmlFile(IntPtr p0);
        [DllImport("sqlite3", EntryPoint="sqlite3_value_bytes", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int CleanLine(IntPtr p0);
        [DllImport("sqlite3", EntryPoint="sqlite3_value_double", CallingConvention=CallingConvention.Cdecl)]
        internal static extern double GetValueDouble(IntPtr p0);
        [DllImport("sqlite3", EntryPoint="sqlite3_value_int", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int SavePciture(IntPtr p0);
        [DllImport("sqlite3", EntryPoint="sqlite3_value_int64", CallingConvention=CallingConvention.Cdecl)]
        internal static extern long GetValueInt64(IntPtr p0);
        [DllImport("sqlite3", EntryPoint="sqlite3_value_type", CallingConvention=CallingConvention.Cdecl)]
        internal static extern ipbe.data.ActivatorInfo GetValueType(IntPtr p0);
        /// <summary>
        /// The result setters take the function context handle as p0 and are meant to be called
        /// inside a registered function callback; the blob setter's p3 follows the destructor rule
        /// used for binding.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_result_blob", CallingConvention=CallingConvention.Cdecl)]
        internal static extern void DetachTextFile(IntPtr p0, byte[] p1, int p2, IntPtr p3);
        [DllImport("sqlite3", EntryPoint="sqlite3_result_double", CallingConvention=CallingConvention.Cdecl)]
        internal static extern void DetachTextFile(IntPtr p0, double p1);
        /// <summary>
        /// p2 is the message length in bytes, and -1 reads up to the zero byte.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_result_error", CallingConvention=CallingConvention.Cdecl)]
        internal static extern void DetachTextFile(IntPtr p0, byte[] p1, int p2);
        [DllImport("sqlite3", EntryPoint="sqlite3_result_int", CallingConvention=CallingConvention.Cdecl)]
        internal static extern void SetResultInt(IntPtr p0, int p1);
        [DllImport("sqlite3", EntryPoint="sqlite3_result_int64", CallingConvention=CallingConvention.Cdecl)]
        internal static extern void DetachTextFile(IntPtr p0, long p1);
        [DllImport("sqlite3", EntryPoint="sqlite3_result_null", CallingConvention=CallingConvention.Cdecl)]
        internal static extern void SetResultNull(IntPtr p0);
        [DllImport("sqlite3", EntryPoint="sqlite3_result_text", CallingConvention=CallingConvention.Cdecl)]
        internal static extern void ProcessContext(IntPtr p0, byte[] p1, int p2, IntPtr p3);
        /// <summary>
        /// The first call for an aggregate group allocates p1 zeroed bytes, and later calls for
        /// that group return the same block, so per-group state lives there. A first call with p1
        /// of 0 or less returns IntPtr.Zero.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_aggregate_context", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr UnregisterDevice(IntPtr p0, int p1);
        /// <summary>
        /// CharSet.Unicode sends p2 as UTF-16, and p3 counts bytes, not characters: "abc" needs 6,
        /// or a negative value reads up to the terminator.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_bind_text16", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0, int p1, string p2, int p3, IntPtr p4);
        [DllImport("sqlite3", EntryPoint="sqlite3_result_error16", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)]
        internal static extern void DetachTextFile(IntPtr p0, string p1, int p2);
        /// <summary>
        /// The length p2 is in bytes here as well, and p3 is the destructor for the marshalled
        /// buffer.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_result_text16", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)]
        internal static extern void DetachTextFile(IntPtr p0, string p1, int p2, IntPtr p3);
        /// <summary>
        /// sqlite3_key exists only in builds of the library with encryption support. p2 is the key
        /// length in bytes, and the call belongs right after opening, before any other access to
        /// the database.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_key", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int SetKey(IntPtr p0, byte[] p1, int p2);
        /// <summary>
        /// Re-encrypts an already keyed, open database with the new key p1 of p2 bytes, and it is
        /// only present in encryption-enabled builds.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_rekey", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int ProcessContext(IntPtr p0, byte[] p1, int p2);
        /// <summary>
        /// Each hook setter returns the user-data pointer of the hook it replaces, and passing a
        /// null delegate removes the hook. The delegate must stay referenced while it is installed.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_update_hook", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr DetachTextFile(IntPtr p0, LineProvider p1, IntPtr p2);
        /// <summary>
        /// A non-zero return from the commit callback turns the commit into a rollback.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_commit_hook", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr DetachTextFile(IntPtr p0, DomainScope p1, IntPtr p2);
        [DllImport("sqlite3", EntryPoint="sqlite3_rollback_hook", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr DetachTextFile(IntPtr p0, BuilderHelper p1, IntPtr p2);
        /// <summary>
        /// Maps a statement handle back to the connection that prepared it.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_db_handle", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr GetDatabaseHandle(IntPtr p0);
        /// <summary>
        /// With p1 as IntPtr.Zero, this returns the first prepared statement of connection p0. Each
        /// result is passed back in until IntPtr.Zero ends the walk, so the next handle must be
        /// fetched before the current one is finalized.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_next_stmt", CallingConvention=CallingConvention.Cdecl)]
        internal static extern IntPtr ReduceVector(IntPtr p0, IntPtr p1);
        /// <summary>
        /// p1 is UTF-8 SQL ending in a zero byte and may hold several statements. p2 is a per-row
        /// callback pointer, with IntPtr.Zero for none, p3 its argument, and p4 receives a message
        /// allocated by SQLite or IntPtr.Zero.
        /// </summary>
        [DllImport("sqlite3", EntryPoint="sqlite3_exec", CallingConvention=CallingConvention.Cdecl)]
        internal static extern int DetachTextFile(IntPtr p0, byte[] p1, IntPtr p2, IntPtr p3, out IntPtr p4);
    }

    /// <summary>
    /// The class declarations resume here with the same single-instance shape.
    /// </summary>
    internal sealed class EditorStreamTreeNodeTree
    {
        internal static readonly EditorStreamTreeNodeTree rootReason = new EditorStreamTreeNodeTree();
    }

    internal sealed class EditorTreeNodeTree
    {
        internal static readonly EditorTreeNodeTree rootReason = new EditorTreeNodeTree();
    }

    internal sealed class EditorTreeTreeNodeTree
    {
        protected internal static readonly EditorTreeTreeNodeTree rootReason = new EditorTreeTreeNodeTree();
    }

    internal sealed class EditorTypeTreeNodeTree
    {
        protected internal static readonly EditorTypeTreeNodeTree rootReason = new EditorTypeTreeNodeTree();
    }

    internal sealed class EmulatorAttributeTreeNodeTree
    {
        protected internal static readonly EmulatorAttributeTreeNodeTree rootReason = new EmulatorAttributeTreeNodeTree();
    }

    internal sealed class EmulatorContextTreeNodeTree
    {
        internal static readonly EmulatorContextTreeNodeTree rootReason = new EmulatorContextTreeNodeTree();
    }

    internal sealed class EmulatorConverterTreeNodeTree
    {
        protected internal static readonly EmulatorConverterTreeNodeTree rootReason = new EmulatorConverterTreeNodeTree();
    }

    /// <summary>
    /// Single instance and no members, like the TreeNodeTree classes despite the different name.
    /// </summary>
    internal sealed class EmulatorDesigner
    {
        protected internal static readonly EmulatorDesigner rootReason = new EmulatorDesigner();
    }

    internal sealed class EmulatorDictionary
    {
        internal static readonly EmulatorDictionary rootReason = new EmulatorDictionary();
    }

    internal sealed class EmulatorEditorTreeNodeTree
    {
        protected internal static readonly EmulatorEditorTreeNodeTree rootReason = new EmulatorEditorTreeNodeTree();
    }

    internal sealed class EmulatorEventArgsTreeNodeTree
    {
        protected internal static readonly EmulatorEventArgsTreeNodeTree rootReason = new EmulatorEventArgsTreeNodeTree();
    }

    internal sealed class EmulatorFactoryTreeNodeTree
    {
        internal static readonly EmulatorFactoryTreeNodeTree rootReason = new EmulatorFactoryTreeNodeTree();
    }

    internal sealed class EmulatorLayoutTreeNodeTree
    {
        internal static readonly EmulatorLayoutTreeNodeTree rootReason = new EmulatorLayoutTreeNodeTree();
    }

    internal sealed class EmulatorManagerTreeNodeTree
    {
        protected internal static readonly EmulatorManagerTreeNodeTree rootReason = new EmulatorManagerTreeNodeTree();
    }

    /// <summary>
    /// Besides its one shared instance, this class offers the only generic helper in the namespace.
    /// </summary>
    internal sealed class EmulatorOptions
    {
        protected internal static readonly EmulatorOptions rootReason = new EmulatorOptions();

        /// <summary>
        /// Reads Current without advancing, so the caller must already have received true from
        /// MoveNext. For a List&lt;int&gt; enumerator over [7, 8], one MoveNext then this call
        /// returns 7. A null enumerator throws NullReferenceException.
        /// </summary>
        internal static T ChangeCommand<T>(System.Collections.Generic.IEnumerator<T> enumerator) => enumerator.Current;
    }

    internal sealed class EmulatorProvider
    {
        protected internal static readonly EmulatorProvider rootReason = new EmulatorProvider();
    }

    internal sealed class EmulatorQueueTreeNodeTree
    {
        protected internal static readonly EmulatorQueueTreeNodeTree rootReason = new EmulatorQueueTreeNodeTree();
    }

    internal sealed class EmulatorSerializerTreeNodeTree
    {
        protected internal static readonly EmulatorSerializerTreeNodeTree rootReason = new EmulatorSerializerTreeNodeTree();
    }

    internal sealed class EmulatorSetTreeNodeTree
    {
        internal static readonly EmulatorSetTreeNodeTree rootReason = new EmulatorSetTreeNodeTree();
    }

    internal sealed class EmulatorSettingsTreeNodeTree
    {
        protected internal static readonly EmulatorSettingsTreeNodeTree rootReason = new EmulatorSettingsTreeNodeTree();
    }

    internal sealed class EmulatorSiteTreeNodeTree
    {
        protected internal static readonly EmulatorSiteTreeNodeTree rootReason = new EmulatorSiteTreeNodeTree();
    }

    internal sealed class EmulatorStreamTreeNodeTree
    {
        protected internal static readonly EmulatorStreamTreeNodeTree rootReason = new EmulatorStreamTreeNodeTree();
    }

    internal sealed class EmulatorTable
    {
        internal static readonly EmulatorTable rootReason = new EmulatorTable();
    }

    internal sealed class EmulatorTableTreeNodeTree
    {
        protected internal static readonly EmulatorTableTreeNodeTree rootReason = new EmulatorTableTreeNodeTree();
    }

    /// <summary>
    /// One instance created by the static initializer; nothing else is stored.
    /// </summary>
    internal sealed class EmulatorTree
    {
        internal static readonly EmulatorTree rootReason = new EmulatorTree();
    }

    internal sealed class EmulatorTypeTreeNodeTree
    {
        protected internal static readonly EmulatorTypeTreeNodeTree rootReason = new EmulatorTypeTreeNodeTree();
    }

    /// <summary>
    /// The first three type parameters are the argument types and T3 is only the return type. It is
    /// a distinct type from Func&lt;A, T1, T2, T3&gt;, so an existing Func must be wrapped before
    /// it can be assigned to it.
    /// </summary>
    public delegate T3 EmulatorType<A, T1, T2, T3>(A arg1, T1 arg2, T2 arg3);

    internal sealed class FileCollectionTreeNodeTree
    {
        protected internal static readonly FileCollectionTreeNodeTree rootReason = new FileCollectionTreeNodeTree();
    }

    internal sealed class FileContextTreeNodeTree
    {
        internal static readonly FileContextTreeNodeTree rootReason = new FileContextTreeNodeTree();
    }

    internal sealed class FileConverterTreeNodeTree
    {
        internal static readonly FileConverterTreeNodeTree rootReason = new FileConverterTreeNodeTree();
    }

    internal sealed class FileDesignerTreeNodeTree
    {
        protected internal static readonly FileDesignerTreeNodeTree rootReason = new FileDesignerTreeNodeTree();
    }

    internal sealed class FileDictionaryTreeNodeTree
    {
        protected internal static readonly FileDictionaryTreeNodeTree rootReason = new FileDictionaryTreeNodeTree();
    }

    internal sealed class FileEditorTreeNodeTree
    {
        internal static readonly FileEditorTreeNodeTree rootReason = new FileEditorTreeNodeTree();
    }

    /// <summary>
    /// Despite its name, this class derives from nothing and holds only its shared instance.
    /// </summary>
    internal sealed class FileEventArgs
    {
        protected internal static readonly FileEventArgs rootReason = new FileEventArgs();
    }

    internal sealed class FileFactoryTreeNodeTree
    {
        internal static readonly FileFactoryTreeNodeTree rootReason = new FileFactoryTreeNodeTree();
    }

    internal sealed class FileInfoTreeNodeTree
    {
        protected internal static readonly FileInfoTreeNodeTree rootReason = new FileInfoTreeNodeTree();
    }

    internal sealed class FileInvokerTreeNodeTree
    {
        protected internal static readonly FileInvokerTreeNodeTree rootReason = new FileInvokerTreeNodeTree();
    }

    internal sealed class FileLoaderTreeNodeTree
    {
        protected internal static readonly FileLoaderTreeNodeTree rootReason = new FileLoaderTreeNodeTree();
    }

    /// <summary>
    /// The last class in the namespace has the same shape: one protected internal instance, which
    /// reaches no further than internal because the class is sealed.
    /// </summary>
    internal sealed class FileManager
    {
        protected internal static readonly FileManager rootReason = new FileManager();
    }
}
